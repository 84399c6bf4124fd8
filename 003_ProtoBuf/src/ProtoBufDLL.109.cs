using System;
using ProtoBuf;
using ProtoBuf.Meta;
using global::dystopia.protocol.shop;
using global::dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Only an exact RShopList is accepted; a subclass throws because its extra members would be
    /// silently dropped by this writer.
    /// </summary>
    private static void Write(RShopList value, ProtoWriter writer) {
	if((object)value.GetType() != (object)typeof(RShopList))
		TypeModel.ThrowUnexpectedSubtype(typeof(RShopList), value.GetType());
	// The result is always written, even for success, so field 1 is present in every reply.
	PACKETRESULT result = value.result;
	// The header goes out before the switch, so an unknown result throws after the header bytes
	// are already in the stream and the partial output must be discarded.
	ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
	// Each case pins its member to a fixed wire number, so the bytes do not depend on the C#
	// enum's underlying values; changing any number here breaks clients that read the old one.
	switch(result)
	{
	case PACKETRESULT.PACKETRESULT_SUCCESS :
		// Success is the only zero code; protobuf readers also produce zero when field 1 is
		// missing.
		ProtoWriter.WriteInt32(0, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR :
		// Negative int32 values are sign-extended to 64 bits as varints, so every error code here
		// takes 10 bytes on the wire, while success takes 1.
		ProtoWriter.WriteInt32(-1, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_USAGE :
		ProtoWriter.WriteInt32(-2, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CANCEL :
		ProtoWriter.WriteInt32(-3, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_OPERATOR :
		ProtoWriter.WriteInt32(-10, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOITEM :
		ProtoWriter.WriteInt32(-11, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BAG :
		ProtoWriter.WriteInt32(-12, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CANNOT_TRASH :
		ProtoWriter.WriteInt32(-13, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CANNOT_SELL :
		ProtoWriter.WriteInt32(-14, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_EVENT :
		ProtoWriter.WriteInt32(-15, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_FAVORITE :
		ProtoWriter.WriteInt32(-16, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_DIRECT :
		ProtoWriter.WriteInt32(-17, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_SYSTEM :
		ProtoWriter.WriteInt32(-18, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NEW_CHAR :
		ProtoWriter.WriteInt32(-19, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_RUNAWAY :
		ProtoWriter.WriteInt32(-20, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ATTACK :
		ProtoWriter.WriteInt32(-21, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_EQUIP :
		ProtoWriter.WriteInt32(-22, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_HOLD_OVER :
		ProtoWriter.WriteInt32(-23, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHAOS_POINT :
		ProtoWriter.WriteInt32(-24, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BUSRIDE_POINT :
		ProtoWriter.WriteInt32(-25, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_KOKYOCOIN :
		ProtoWriter.WriteInt32(-26, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_FOUND_KOKYO :
		ProtoWriter.WriteInt32(-27, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_LOGIN :
		ProtoWriter.WriteInt32(-28, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_DATABASE :
		ProtoWriter.WriteInt32(-29, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_SAVE :
		ProtoWriter.WriteInt32(-30, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BEFORE_REQUEST :
		ProtoWriter.WriteInt32(-31, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_DRAMA :
		ProtoWriter.WriteInt32(-32, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_LOGIN_TYPE :
		ProtoWriter.WriteInt32(-33, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_IN :
		ProtoWriter.WriteInt32(-34, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_MODE :
		ProtoWriter.WriteInt32(-35, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_MISS :
		ProtoWriter.WriteInt32(-36, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BREAK :
		ProtoWriter.WriteInt32(-37, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHAT :
		ProtoWriter.WriteInt32(-38, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_WORKOUT :
		ProtoWriter.WriteInt32(-100, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_FORMAT :
		ProtoWriter.WriteInt32(-101, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CANNOT_DELETE :
		ProtoWriter.WriteInt32(-200, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_FOUND_CHARACTOR :
		ProtoWriter.WriteInt32(-201, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_IS_EMPTY :
		ProtoWriter.WriteInt32(-300, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_NEW_CHARACTOR :
		ProtoWriter.WriteInt32(-301, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_NEW_WEAPON :
		ProtoWriter.WriteInt32(-302, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_WEAPON_IS_EMPTY :
		ProtoWriter.WriteInt32(-303, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_JOIN :
		ProtoWriter.WriteInt32(-304, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PENALTY_FOR_MATCHING :
		ProtoWriter.WriteInt32(-305, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_FOR_DEBUG :
		ProtoWriter.WriteInt32(-400, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_OPEN :
		ProtoWriter.WriteInt32(-401, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_YET_OPEN :
		ProtoWriter.WriteInt32(-402, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_OUT_OF_RANGE :
		ProtoWriter.WriteInt32(500, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_VIP_KOBAN :
		ProtoWriter.WriteInt32(-501, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_VIP_PRESENT :
		ProtoWriter.WriteInt32(-502, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BG_BADTRIP :
		ProtoWriter.WriteInt32(-503, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_MIN_TRIP :
		ProtoWriter.WriteInt32(-504, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_LOGIN_DISABLED :
		ProtoWriter.WriteInt32(-505, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_ID :
		ProtoWriter.WriteInt32(-506, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NEED_ID :
		ProtoWriter.WriteInt32(-507, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_GACHA_IS_END :
		ProtoWriter.WriteInt32(-600, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_APK_VERSION :
		ProtoWriter.WriteInt32(-700, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_ARM_INVEST :
		ProtoWriter.WriteInt32(-800, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_INSUFFICIENT_ARM :
		ProtoWriter.WriteInt32(-801, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_MAX_ARM_INVEST :
		ProtoWriter.WriteInt32(-802, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_WEST_INTEND :
		ProtoWriter.WriteInt32(-803, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_TRAINER :
		ProtoWriter.WriteInt32(-804, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHANGE_ERROR :
		ProtoWriter.WriteInt32(-900, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_RESOURCE_ERROR :
		ProtoWriter.WriteInt32(-901, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CIRCLE_NAME :
		ProtoWriter.WriteInt32(-902, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CIRCLE_TRIP :
		ProtoWriter.WriteInt32(-903, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_FOUND :
		ProtoWriter.WriteInt32(-1000, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_LEVELUPBONUS_LIMIT :
		ProtoWriter.WriteInt32(-1010, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_JOBLVCHG :
		ProtoWriter.WriteInt32(-1011, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_ACCEPT :
		ProtoWriter.WriteInt32(-1110, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_COMPLETE :
		ProtoWriter.WriteInt32(-1111, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_LIMITOVER :
		ProtoWriter.WriteInt32(-1112, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_PENALTYTIME :
		ProtoWriter.WriteInt32(-1113, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_REMATCH_END :
		ProtoWriter.WriteInt32(-1120, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_REWARD :
		ProtoWriter.WriteInt32(-1130, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHANGE_OUT_QUEST :
		ProtoWriter.WriteInt32(-1140, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHANGE_QUEST :
		ProtoWriter.WriteInt32(-1141, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHANGE_REGIST_RANK :
		ProtoWriter.WriteInt32(-1150, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_TOTALNUM_WAY :
		ProtoWriter.WriteInt32(-1160, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_MAP :
		ProtoWriter.WriteInt32(-1161, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_MINI_RESULTS :
		ProtoWriter.WriteInt32(-1162, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_SPOT :
		ProtoWriter.WriteInt32(-1170, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_MF :
		ProtoWriter.WriteInt32(-1171, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_MINI_RESULT :
		ProtoWriter.WriteInt32(-1172, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_WAYCHK :
		ProtoWriter.WriteInt32(-1173, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_SYSTEM :
		ProtoWriter.WriteInt32(-1174, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_PMF :
		ProtoWriter.WriteInt32(-1175, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_PWAYCHK :
		ProtoWriter.WriteInt32(-1176, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_PENDINGWAY :
		ProtoWriter.WriteInt32(-1180, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_EMPTYSPOT :
		ProtoWriter.WriteInt32(-1181, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_GETWAY :
		ProtoWriter.WriteInt32(-1190, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_NUM_GETWAY2 :
		ProtoWriter.WriteInt32(-1191, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_COMMAND :
		ProtoWriter.WriteInt32(-1200, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BATTLE_COMMAND_EXIST :
		ProtoWriter.WriteInt32(-1201, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_INVALID_INPUT :
		ProtoWriter.WriteInt32(-1300, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_QUADRANT_FULL :
		ProtoWriter.WriteInt32(-1301, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_INVALID_QUADRANT :
		ProtoWriter.WriteInt32(-1302, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_EXCEED_QUADRANT :
		ProtoWriter.WriteInt32(-1303, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_ENOUGH_AP :
		ProtoWriter.WriteInt32(-1400, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BAD_SECTOR_ID :
		ProtoWriter.WriteInt32(-1401, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_SHORTAGES :
		ProtoWriter.WriteInt32(-1402, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_IS_RUSH :
		ProtoWriter.WriteInt32(-1500, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_RECEPTI_REWARD :
		ProtoWriter.WriteInt32(-1600, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_TANDEM_BREAKOFF :
		ProtoWriter.WriteInt32(-1700, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_TANDEM_INDIVIDUAL :
		ProtoWriter.WriteInt32(-1701, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_TANDEM_ATTACH :
		ProtoWriter.WriteInt32(-1702, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_TANDEM_GET :
		ProtoWriter.WriteInt32(-1800, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_EVENT_REGEND :
		ProtoWriter.WriteInt32(-1900, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_EVENT_CNT :
		ProtoWriter.WriteInt32(-1901, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_RESIST_NG :
		ProtoWriter.WriteInt32(-1902, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_VIP_6TH_ALREADY :
		ProtoWriter.WriteInt32(-2000, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_VIP_5TH_ALREADY :
		ProtoWriter.WriteInt32(-2001, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_TAKEN :
		ProtoWriter.WriteInt32(-2100, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHUSEN_DIFF_ERROR :
		ProtoWriter.WriteInt32(-2200, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PLANTING_FULL :
		ProtoWriter.WriteInt32(-2300, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_PLANTED :
		ProtoWriter.WriteInt32(-2400, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BAD_SLOT_IDX :
		ProtoWriter.WriteInt32(-2500, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_KDR_GAGE_NOT_ENOUGH :
		ProtoWriter.WriteInt32(-2501, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_MAX_CHARGE :
		ProtoWriter.WriteInt32(-2502, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_CHANGE_DRAMA :
		ProtoWriter.WriteInt32(-2503, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BAD_SLOT_STATUS :
		ProtoWriter.WriteInt32(-2504, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_WAIT_WATCHAD_COMPLETE :
		ProtoWriter.WriteInt32(-2505, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_WATCHAD_FAILED :
		ProtoWriter.WriteInt32(-2506, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_BAD_SLOTEXTNUM :
		ProtoWriter.WriteInt32(-2600, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_GRADE_MAX :
		ProtoWriter.WriteInt32(-2700, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_ALREADY_BOX_FULL :
		ProtoWriter.WriteInt32(-2701, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_END_OF_MISSION :
		ProtoWriter.WriteInt32(-2072, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NON_MISSION :
		ProtoWriter.WriteInt32(-2073, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_JUST_MISSION :
		ProtoWriter.WriteInt32(-2074, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_UNHANDLED :
		ProtoWriter.WriteInt32(-2800, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_POINT :
		ProtoWriter.WriteInt32(-2900, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_POINT2 :
		ProtoWriter.WriteInt32(-2901, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_SPECIALMISSION :
		ProtoWriter.WriteInt32(-2902, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOEXCHAGE :
		ProtoWriter.WriteInt32(-2903, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NHADREWARD :
		ProtoWriter.WriteInt32(-2904, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_USE_NGWORD :
		ProtoWriter.WriteInt32(-2905, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_POINTPAST :
		ProtoWriter.WriteInt32(-2906, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_POINT3 :
		ProtoWriter.WriteInt32(-2907, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PRESENT_NUM_IS_ZERO :
		ProtoWriter.WriteInt32(-2908, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PRESENT_EFFECT :
		ProtoWriter.WriteInt32(-2909, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PRESENT_EXPIRE :
		ProtoWriter.WriteInt32(-2910, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_OUT_OF_USERID :
		ProtoWriter.WriteInt32(-2911, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NOT_JOBLV_MAX :
		ProtoWriter.WriteInt32(-2912, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_KOBAN_PRESENT :
		ProtoWriter.WriteInt32(-2913, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_REWARD_STAIN :
		ProtoWriter.WriteInt32(-2914, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_BREAKOFF :
		ProtoWriter.WriteInt32(-2915, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_ALLDEAD :
		ProtoWriter.WriteInt32(-3000, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_STATUSERR :
		ProtoWriter.WriteInt32(-3001, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_EMPTY :
		ProtoWriter.WriteInt32(-3002, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_WEAPONERR :
		ProtoWriter.WriteInt32(-3003, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_MEDALFULL :
		ProtoWriter.WriteInt32(-3004, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_REWARD_NOMEDAL :
		ProtoWriter.WriteInt32(-3005, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_DISABLE :
		ProtoWriter.WriteInt32(-3006, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_MISSEDIT :
		ProtoWriter.WriteInt32(-3007, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_COUNT :
		ProtoWriter.WriteInt32(-3008, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_PARTNER_USED :
		ProtoWriter.WriteInt32(-3009, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHATPACKET_ERROR :
		ProtoWriter.WriteInt32(-3100, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHATPACKET_FULL :
		ProtoWriter.WriteInt32(-3101, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_CHATPACKET_BADRECVID :
		ProtoWriter.WriteInt32(-3102, writer);
		break;
	case PACKETRESULT.PACKETRESULT_ERROR_NEW_FEATURE :
		ProtoWriter.WriteInt32(-3200, writer);
		break;
	// Any value without a case, such as an integer cast to PACKETRESULT, ends serialization with
	// an exception instead of writing a guessed number.
	default :
		ProtoWriter.ThrowEnumException(writer, result);
		break;
	}
	// A null list writes nothing, the same as an empty list, so the reader cannot tell the two
	// apart.
	if(value.shop != null) {
		// Each shop gets its own field 2 header (repeated, not packed), and list order is kept on
		// the wire.
		foreach(Shop shop in value.shop) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// The token records where the length prefix goes; the length is filled in by
			// EndSubItem once the nested message is written.
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(shop, writer);
			// The nested write must run between StartSubItem and EndSubItem so its bytes are
			// counted in the length prefix.
			ProtoBufDLL.Write(shop, writer);
			// Every StartSubItem needs its matching EndSubItem before the next header, or the
			// length prefixes of the outer message go wrong.
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	// Support shops are written after all regular shops, in field order 1, 2, 3; as with field 2,
	// a null list writes nothing.
	if(value.support_shop != null) {
		foreach(SupportShop supportShop in value.support_shop) {
			// Field 3 uses the same length-delimited framing as field 2, one header per entry.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(supportShop, writer);
			ProtoBufDLL.Write(supportShop, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}
	// Unknown fields kept from an earlier deserialization are written last, so data this writer
	// does not model still round-trips.
	ProtoWriter.AppendExtensionData(value, writer);
    }
}
