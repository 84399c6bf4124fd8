using System;
using System.Collections.Generic;
using dystopia.protocol.packetresult;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes one REnterGoldenStage as protobuf fields 1 to 5 in ascending field order, then any
	/// extension data the object carries. Fields are written only from the values on obj; nothing
	/// here reads back from dest.
	/// </summary>
	private static void Write(dystopia.protocol.stage.REnterGoldenStage obj, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance could carry fields this writer knows
		// nothing about, so it throws rather than silently writing a truncated message.
		if (obj.GetType() != typeof(dystopia.protocol.stage.REnterGoldenStage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.REnterGoldenStage), obj.GetType());
		}
		// Each PACKETRESULT member is mapped to an explicit wire number instead of casting the
		// enum to int. The CLR value of a member therefore never has to match what goes on the
		// wire. A new member must get its own case here, or it falls to the default and throws.
		switch (obj.result)
		{
		// Field 1 is written even when its value is 0, so a reader always finds a result. Preset
		// below is handled differently.
		case PACKETRESULT.WHEN_LG_PVP_BACTH_TIMEOUT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// As a protobuf int32 varint, 0 takes one byte. Every negative code below is
			// sign-extended to 64 bits and takes ten bytes, so -1 costs ten bytes on the wire.
			ProtoWriter.WriteInt32(0, dest);
			break;
		case PACKETRESULT.WHEN_PVP_BACTH_CAN_NOT_FIND_USER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1, dest);
			break;
		case PACKETRESULT.WHEN_PVP_BACTH_CANCELED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2, dest);
			break;
		case PACKETRESULT.WHEN_LG_PVP_MATCHING_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3, dest);
			break;
		case PACKETRESULT.WHEN_SG_NOT_ENOUGH_LIFE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-10, dest);
			break;
		case PACKETRESULT.WHEN_SG_NOT_ENOUGH_SECOND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-11, dest);
			break;
		case PACKETRESULT.WHEN_SG_NOT_ENOUGH_LEVEL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-12, dest);
			break;
		case PACKETRESULT.WHEN_SG_NOT_ENOUGH_WAVE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-13, dest);
			break;
		case PACKETRESULT.WHEN_SG_FAIL_SBG_STOP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-14, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_WAVE_SECOND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-15, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_WAVE_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-16, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_WAVE_ENEMY_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-17, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_MONSTER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-18, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_LIFE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-19, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_DIGITAL_SIGNATURE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-20, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_RESOURCE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-21, dest);
			break;
		case PACKETRESULT.WHEN_SG_ABNORMAL_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-22, dest);
			break;
		case PACKETRESULT.WHEN_SG_INCORRECT_GAMEVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-23, dest);
			break;
		case PACKETRESULT.WHEN_SG_INVALID_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-24, dest);
			break;
		case PACKETRESULT.WHEN_SG_TIMEOUT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-25, dest);
			break;
		case PACKETRESULT.WHEN_SG_ALREADY_FINISHED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-26, dest);
			break;
		case PACKETRESULT.WHEN_SG_MISSING_PACKET:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-27, dest);
			break;
		case PACKETRESULT.WHEN_SG_INVALID_PACKET:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-28, dest);
			break;
		case PACKETRESULT.WHEN_SG_INVALID_STATE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-29, dest);
			break;
		case PACKETRESULT.WHEN_SG_HACKUSER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-30, dest);
			break;
		case PACKETRESULT.WHEN_SG_DIFFERENT_RESOURCE_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-31, dest);
			break;
		case PACKETRESULT.WHEN_SG_DIFFERENT_INTERACTION_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-32, dest);
			break;
		case PACKETRESULT.WHEN_SG_DIFFERENT_DEFENSE_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-33, dest);
			break;
		case PACKETRESULT.WHEN_SG_DIFFERENT_SPECIAL_SCORE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-34, dest);
			break;
		case PACKETRESULT.WHEN_SG_DIFFERENT_SCORE_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-35, dest);
			break;
		case PACKETRESULT.WHEN_SG_INEQUALITY_SCORE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-36, dest);
			break;
		case PACKETRESULT.WHEN_SG_INVALID_COMPLETE_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-37, dest);
			break;
		case PACKETRESULT.WHEN_SG_DIFFERENT_STAGE_INFORMATION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-38, dest);
			break;
		case PACKETRESULT.WHEN_SL_CANNOT_ADD_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-100, dest);
			break;
		case PACKETRESULT.WHEN_SL_NOT_EXIST_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-101, dest);
			break;
		case PACKETRESULT.WHEN_SL_NOT_ENOUGH_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-200, dest);
			break;
		case PACKETRESULT.WHEN_SL_CANNOT_EQUIP_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-201, dest);
			break;
		case PACKETRESULT.WHEN_RS_UNKNOWN_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-300, dest);
			break;
		case PACKETRESULT.WHEN_RS_REWARD_BUCKET_EMPTY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-301, dest);
			break;
		case PACKETRESULT.WHEN_RS_INVALID_PACKAGE_SIZE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-302, dest);
			break;
		case PACKETRESULT.WHEN_RS_INVALID_PACKAGE_FILE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-303, dest);
			break;
		case PACKETRESULT.WHEN_RS_INVALID_PACKAGE_CODE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-304, dest);
			break;
		case PACKETRESULT.WHEN_RS_INVALID_CHECKSUM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-305, dest);
			break;
		case PACKETRESULT.WHEN_FD_ITEM_IS_NOT_EXIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-400, dest);
			break;
		case PACKETRESULT.WHEN_FD_IS_NOT_FD_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-401, dest);
			break;
		case PACKETRESULT.WHEN_FD_INVALID_ITEM_TIMEOUT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-402, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_SERVER_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(500, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_CANT_CONNECT_FD_SERVER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-501, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_DIFFERENT_CHECKSUM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-502, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_NOT_EXIST_SID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-503, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_GW_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-504, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_UNKNOWN_FD_GAME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-505, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_NOT_EQUAL_SPIN_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-506, dest);
			break;
		case PACKETRESULT.WHEN_RSFD_RESULT_IS_NONE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-507, dest);
			break;
		case PACKETRESULT.WHEN_CM_INVALID_COMMAND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-600, dest);
			break;
		case PACKETRESULT.WHEN_GV_INVALID_TIMESTAMP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-700, dest);
			break;
		case PACKETRESULT.WHEN_MMO_NONE_EXIST_GROW_UP_DATA:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-800, dest);
			break;
		case PACKETRESULT.WHEN_MMO_NONE_COMPLETE_AMISHU:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-801, dest);
			break;
		case PACKETRESULT.WHEN_MMO_CAN_NOT_RESET:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-802, dest);
			break;
		case PACKETRESULT.WHEN_MMO_NONE_EXIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-803, dest);
			break;
		case PACKETRESULT.WHEN_MMO_NONE_GET_MONTHLY_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-804, dest);
			break;
		case PACKETRESULT.GIFT_YET_NOT_OPENED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-900, dest);
			break;
		case PACKETRESULT.GIFT_ALREADY_RECEIVED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-901, dest);
			break;
		case PACKETRESULT.GIFT_ALREADY_LOGINED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-902, dest);
			break;
		case PACKETRESULT.GIFT_NOT_LOGINED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-903, dest);
			break;
		case PACKETRESULT.WHEN_NOTICE_READED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1000, dest);
			break;
		case PACKETRESULT.WHEN_ALREADY_REGISTERED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1010, dest);
			break;
		case PACKETRESULT.WHEN_EXST_WORKING:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1011, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_AREADY_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1110, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_EXIST_REST_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1111, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_NONE_EXIST_REST_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1112, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_REST_TIME_MIN:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1113, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_NOT_FINISHED_NORMAL_QUEST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1120, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_NOT_FINISHED_RAID_QUEST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1130, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_NOT_FINISH_STAGE_READY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1140, dest);
			break;
		case PACKETRESULT.WQ_WEEKLY_ALREADY_RECEIVE_STAGE_READY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1141, dest);
			break;
		case PACKETRESULT.WQ_ALREADY_ACTIVE_WEEKLY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1150, dest);
			break;
		case PACKETRESULT.WQD_ALREADY_RECEIVE_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1160, dest);
			break;
		case PACKETRESULT.WQD_NOT_EXIST_REST_REWARD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1161, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_FINISH_STAGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1162, dest);
			break;
		case PACKETRESULT.WQD_FAIL_TIMESTAMP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1170, dest);
			break;
		case PACKETRESULT.WQD_FAIL_STAGE_INFO:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1171, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_RAID_OPENED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1172, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_REPRESENT_RAID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1173, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_EXIST_THIS_RAID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1174, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_GATHERING_RAID_TIME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1175, dest);
			break;
		case PACKETRESULT.WQD_ALREADY_JOIN_RAID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1176, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_EXIST_USER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1180, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_FRIEND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1181, dest);
			break;
		case PACKETRESULT.WQD_ALREADY_ADD_FRIEND_REQ:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1190, dest);
			break;
		case PACKETRESULT.WQD_ALREADY_ADD_FRIEND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1191, dest);
			break;
		case PACKETRESULT.WQD_IS_NOT_EXIST_RAID:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1200, dest);
			break;
		case PACKETRESULT.WQD_GATHERED_TICKET_IS_NOT_ZERO:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1201, dest);
			break;
		case PACKETRESULT.WHEN_RE_EXCEPTION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1300, dest);
			break;
		case PACKETRESULT.WHEN_RE_DIFFERENT_PURCHASE_TYPE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1301, dest);
			break;
		case PACKETRESULT.WHEN_RE_DIFFERENT_TOTAL_PRICE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1302, dest);
			break;
		case PACKETRESULT.WHEN_RE_DIFFERENT_TOTAL_QUANTITY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1303, dest);
			break;
		case PACKETRESULT.WHEN_MINING_STARTED_ALREADY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1400, dest);
			break;
		case PACKETRESULT.WHEN_MINING_COMPLETED_ALREADY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1401, dest);
			break;
		case PACKETRESULT.WHEN_MINING_FINISHED_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1402, dest);
			break;
		case PACKETRESULT.WEEKLY_RAID_EVENT_IS_CLOSED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1500, dest);
			break;
		case PACKETRESULT.WHEN_ML_NOT_FOUND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1600, dest);
			break;
		case PACKETRESULT.WHEN_RPS_SYSTEM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1700, dest);
			break;
		case PACKETRESULT.WHEN_RPS_IAP_RECEIPT_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1701, dest);
			break;
		case PACKETRESULT.WHEN_RPS_IAP_SYSTEM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1702, dest);
			break;
		case PACKETRESULT.WHEN_CM_ALREADY_COUPON_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1800, dest);
			break;
		case PACKETRESULT.WHEN_DC_EXIST_ANOTHER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1900, dest);
			break;
		case PACKETRESULT.WHEN_DC_NOT_ENOUGH_TICKET:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1901, dest);
			break;
		case PACKETRESULT.WHEN_DC_NOT_ENOUGH_COST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-1902, dest);
			break;
		case PACKETRESULT.WHEN_SJUMP_SYSTEM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2000, dest);
			break;
		case PACKETRESULT.WHEN_SJUMP_NOT_ENOUGH_DIA:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2001, dest);
			break;
		case PACKETRESULT.WHEN_JSUMP_QUEST_CLEARED_ALREADY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2100, dest);
			break;
		case PACKETRESULT.WHEN_RUB_SYSTEM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2200, dest);
			break;
		case PACKETRESULT.WHEN_ST_SYSTEM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2300, dest);
			break;
		case PACKETRESULT.WHEN_ST_NOT_ENOUGH_STAMINA:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2400, dest);
			break;
		case PACKETRESULT.WHEN_GLA_SYSTEM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2500, dest);
			break;
		case PACKETRESULT.WHEN_GLA_NOT_ENOUGH_DIA:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2501, dest);
			break;
		case PACKETRESULT.WHEN_GLA_DECREASE_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2502, dest);
			break;
		case PACKETRESULT.WHEN_GLA_INCREASE_AP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2503, dest);
			break;
		case PACKETRESULT.WHEN_GLA_INCREASE_AP_INVALID_AMOUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2504, dest);
			break;
		case PACKETRESULT.WHEN_GLA_INIT_AP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2505, dest);
			break;
		case PACKETRESULT.WHEN_GLA_ALREADY_NORMAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2506, dest);
			break;
		case PACKETRESULT.WHEN_RR_SYSTEM_ERROR:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2600, dest);
			break;
		case PACKETRESULT.WHEN_CHAT_ONLY_GUILD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2700, dest);
			break;
		case PACKETRESULT.WHEN_GIVE_RAIDPOWER_ALEADY_GET:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2701, dest);
			break;
		case PACKETRESULT.WHEN_WQ_INVALID_INFORMATION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2072, dest);
			break;
		case PACKETRESULT.WHEN_WQ_INVALID_TOTAL_PRICE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2073, dest);
			break;
		case PACKETRESULT.WHEN_WQ_INVALID_RESPONSE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2074, dest);
			break;
		case PACKETRESULT.WHEN_RG_INVALID_GUILD_MEMBER_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2800, dest);
			break;
		case PACKETRESULT.WHEN_RG_DELETED_GUILD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2900, dest);
			break;
		case PACKETRESULT.WHEN_RG_DELETED_MEMBER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2901, dest);
			break;
		case PACKETRESULT.WHEN_RG_WITHDRAWAL_MEMBER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2902, dest);
			break;
		case PACKETRESULT.WHEN_RG_INVALID_MONEY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2903, dest);
			break;
		case PACKETRESULT.WHEN_RG_AREADY_GUILD_NAME:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2904, dest);
			break;
		case PACKETRESULT.WHEN_RG_ADD_HIGH_GRADE_MEMBER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2905, dest);
			break;
		case PACKETRESULT.WHEN_RG_INVALID_PERMISSION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2906, dest);
			break;
		case PACKETRESULT.WHEN_RG_AREADY_REPRESENT_GUILDMASTER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2907, dest);
			break;
		case PACKETRESULT.WHEN_RG_INVALID_REQEUST_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2908, dest);
			break;
		case PACKETRESULT.WHEN_RG_INVALID_REQEUST_LOG:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2909, dest);
			break;
		case PACKETRESULT.WHEN_RG_INVALID_EXP:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2910, dest);
			break;
		case PACKETRESULT.WHEN_RG_AREADY_APPLY_GUILD:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2911, dest);
			break;
		case PACKETRESULT.WHEN_RG_REQEUST_INFORMATION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2912, dest);
			break;
		case PACKETRESULT.WHEN_RG_ALREADY_GUILD_NOTICE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2913, dest);
			break;
		case PACKETRESULT.WHEN_RG_LIMIT_GUILD_MASTER_TRANSFER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2914, dest);
			break;
		case PACKETRESULT.WHEN_RG_LIMIT_GUILD_MASTER_JOIN:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-2915, dest);
			break;
		case PACKETRESULT.WHEN_PL_EXCEPTION:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3000, dest);
			break;
		case PACKETRESULT.WHEN_PL_NOT_EXIST_WIN_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3001, dest);
			break;
		case PACKETRESULT.WHEN_PL_NOT_EXIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3002, dest);
			break;
		case PACKETRESULT.WHEN_PL_INVALID_RANK:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3003, dest);
			break;
		case PACKETRESULT.WHEN_PL_NOT_ENOUGH_ITEM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3004, dest);
			break;
		case PACKETRESULT.WHEN_PL_TIMEOUT:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3005, dest);
			break;
		case PACKETRESULT.WHEN_PL_IS_NOT_TEAM_LEADER:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3006, dest);
			break;
		case PACKETRESULT.WHEN_PL_IS_NOT_HIGHEST_GRADE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3007, dest);
			break;
		case PACKETRESULT.WHEN_PL_AREADY_APPLY:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3008, dest);
			break;
		case PACKETRESULT.WHEN_PL_NOT_ENOUGH_TICKET:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3009, dest);
			break;
		case PACKETRESULT.WHEN_PL_IS_NOT_FRIEND:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3100, dest);
			break;
		case PACKETRESULT.WHEN_PL_ALREADY_REQUESTED:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3101, dest);
			break;
		case PACKETRESULT.WHEN_PL_ALREADY_MEMBER_IN_TEAM:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3102, dest);
			break;
		case PACKETRESULT.WHEN_PL_CHANGED_MODE:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(-3200, dest);
			break;
		// The field header is already written when the exception is raised. dest is left holding a
		// partial field, and the caller has to discard that output rather than send it.
		default:
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.ThrowEnumException(dest, obj.result);
			break;
		}
		// A preset of 0 is left out. A reader that applies the protobuf default of 0 sees the same
		// value either way, so 0 and "not sent" cannot be told apart.
		int preset = obj.preset;
		if (preset != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(preset, dest);
		}
		// A null wallet writes nothing for field 3. The reader then sees the field as absent, not
		// as an empty wallet.
		dystopia.protocol.constant.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			// The wallet is a nested, length-delimited message. StartSubItem and EndSubItem must
			// be paired around exactly one nested Write, or the length prefix will not match the
			// bytes written.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(wallet, dest);
			// This overload resolution picks the Wallet writer from the same partial class, not
			// this method.
			Write(wallet, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Field 4 is repeated and not packed: every element gets its own header and length prefix.
		// A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		List<dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo> dropGoldInfo = obj.dropGoldInfo;
		if (dropGoldInfo != null)
		{
			List<dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo> list = dropGoldInfo;
			// Elements go out in list order, and a reader rebuilding the list gets the same order.
			// Changing the list while this loop runs makes the enumerator throw
			// InvalidOperationException.
			foreach (dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo item in list)
			{
				// The header is repeated per element because each sub-message needs its own length
				// prefix. For example, three drops produce three field-4 entries.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
				// This resolves to the DropGoldInfo writer of the same partial class.
				Write(item, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		// Field 5 follows the same rules as field 4: it is repeated, one header per quest, and
		// null or empty writes nothing.
		List<dystopia.protocol.quest.Quest> quests = obj.quests;
		if (quests != null)
		{
			List<dystopia.protocol.quest.Quest> list2 = quests;
			foreach (dystopia.protocol.quest.Quest item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				// Each token is closed before the next element starts, so the nested lengths stay
				// independent.
				SubItemToken token3 = ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
		}
		// Fields read earlier that this model did not recognise are written back after the known
		// fields. This lets unknown data survive a read and write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
