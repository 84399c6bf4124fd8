using System;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol.constant;

  public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Writes a REnterChallengeStage reply as fields 1 to 5, in field-number order, followed by any
    /// extension data the object carries. The result field is always written. The wallet, presets,
    /// enemy drops and quests are each skipped entirely when null, so a reader cannot tell a null
    /// collection from an empty one.
    /// </summary>
    private static   void Write(global::dystopia.protocol.stage.REnterChallengeStage obj, ProtoBuf.ProtoWriter writer){
      // Only the exact REnterChallengeStage type is accepted. A derived instance is rejected
      // rather than written with just the base fields, because this writer knows nothing about the
      // extra members a subtype might carry.
      if ((object)obj.GetType() != typeof(global::dystopia.protocol.stage.REnterChallengeStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.REnterChallengeStage), obj.GetType());

      // This initial value is always overwritten from obj.result before it is used. It only gives
      // the local a definite value.
      global::dystopia.protocol.packetresult.PACKETRESULT enumtmp = global::dystopia.protocol.packetresult.PACKETRESULT.PKR_UNKNOWN;
     	// The header for field 1 goes out before the switch validates the value. If the default
     	// branch throws, the writer is left holding a header with no value behind it, so output
     	// from a failed call must be discarded, not sent.
     	ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			enumtmp = obj.result;
			// Each enum member is mapped to its wire number explicitly, so the bytes sent do not
			// depend on the member's underlying C# value. Changing a number here changes the
			// protocol for every reader, so it must stay in step with the receiving side.
			switch(enumtmp){
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_UNKNOWN:
					// A zero result is still written with its header, not omitted as a default.
					// The reader therefore always finds field 1 in the message.
					ProtoWriter.WriteInt32((int)0, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVER_ERROR:
					// WriteInt32 sign-extends negative values to 64 bits before varint encoding.
					// That makes every negative code cost ten bytes on the wire; -1, for example,
					// becomes nine 0xFF bytes followed by 0x01. Small positive codes take one or
					// two bytes.
					ProtoWriter.WriteInt32((int)-1, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_INVALID_ACCOUNT_INCODE:
					ProtoWriter.WriteInt32((int)-2, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_INVALID_SESSION:
					ProtoWriter.WriteInt32((int)-3, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_INCALID_PROTOCOL_PARAMS:
					ProtoWriter.WriteInt32((int)-10, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_COMMAND_NOT_FOUND:
					ProtoWriter.WriteInt32((int)-11, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_OFF_MAINTENANCE:
					ProtoWriter.WriteInt32((int)-12, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_INTRUSION:
					ProtoWriter.WriteInt32((int)-13, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_OVER_PROTOCOL_COUNT:
					ProtoWriter.WriteInt32((int)-14, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ALREADY_MONEY_REALMONEY:
					ProtoWriter.WriteInt32((int)-15, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ALREADY_ACCOUNT:
					ProtoWriter.WriteInt32((int)-16, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ALREADY_NICKNAME:
					ProtoWriter.WriteInt32((int)-17, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_OVER_MAX_USER_LEVEL:
					ProtoWriter.WriteInt32((int)-18, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_ENOUGH_MONEY:
					ProtoWriter.WriteInt32((int)-19, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_ENOUGH_REALMONEY:
					ProtoWriter.WriteInt32((int)-20, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_ENOUGH_EVENTMONEY:
					ProtoWriter.WriteInt32((int)-21, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_ENOUGH_HONORPOINT:
					ProtoWriter.WriteInt32((int)-22, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_EXIST_NICKNAME:
					ProtoWriter.WriteInt32((int)-23, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_ENOUGH_ARENAMONEY:
					ProtoWriter.WriteInt32((int)-24, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ACCEPTED_ENTER:
					ProtoWriter.WriteInt32((int)-25, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_STORED_NEW_ITEM:
					ProtoWriter.WriteInt32((int)-26, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_ENOUGH_REQUIRE_ITEMS:
					ProtoWriter.WriteInt32((int)-27, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_EXISTS_REQUIRE_ITEMS:
					ProtoWriter.WriteInt32((int)-28, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_OVER_MAXSTOREITEM_COUNT:
					ProtoWriter.WriteInt32((int)-29, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_USER_LEVELUPEXP_NOT_EXISTS:
					ProtoWriter.WriteInt32((int)-30, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_EXIST_ITEM:
					ProtoWriter.WriteInt32((int)-31, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_DEL_EQUIP_ITEM:
					ProtoWriter.WriteInt32((int)-32, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PARTY_NOTFOUND_USER:
					ProtoWriter.WriteInt32((int)-33, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PARTY_NOTFOUND_PARTYINFO:
					ProtoWriter.WriteInt32((int)-34, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ATREADY_STAGE_COMPLETE:
					ProtoWriter.WriteInt32((int)-35, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ATREADY_CHALLENGE_STAGE:
					ProtoWriter.WriteInt32((int)-36, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_INVALID_EQUIP_ITEM:
					ProtoWriter.WriteInt32((int)-37, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SELL_EQUIP_ITEM:
					ProtoWriter.WriteInt32((int)-38, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_GOOGLERECEIPT:
					ProtoWriter.WriteInt32((int)-100, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_GOOGLE_REQUESTPAYLOAD:
					ProtoWriter.WriteInt32((int)-101, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SETTING_NOT_FOUND_GOODLIST:
					ProtoWriter.WriteInt32((int)-200, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SETTING_NOT_FOUND_GOODINFO:
					ProtoWriter.WriteInt32((int)-201, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_NOT_EXISTSHOPITEM:
					ProtoWriter.WriteInt32((int)-300, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_PURCHASED_ALREADY:
					ProtoWriter.WriteInt32((int)-301, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAPRESULT_FALIED_OPERATIONUSER:
					ProtoWriter.WriteInt32((int)-302, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAPRESULT_FAILED_INCREASEUSERINFO:
					ProtoWriter.WriteInt32((int)-303, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_REMAIN_QUANTITY:
					ProtoWriter.WriteInt32((int)-304, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_FAILED:
					ProtoWriter.WriteInt32((int)-305, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_SHOPITEINFO_INVALID:
					ProtoWriter.WriteInt32((int)-400, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_SHOPINFO_INVALID:
					ProtoWriter.WriteInt32((int)-401, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_IAP_SHOPGROUP_INVALID:
					ProtoWriter.WriteInt32((int)-402, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_INVALIDATE_OPERATION:
					ProtoWriter.WriteInt32((int)500, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_COMPLETE_ALREADY:
					ProtoWriter.WriteInt32((int)-501, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_NOTFOUND_ROOM:
					ProtoWriter.WriteInt32((int)-502, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_TICKET_NOT_ENOUGH:
					ProtoWriter.WriteInt32((int)-503, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_ALREADY_FRIENDPOINT_COMPLETE:
					ProtoWriter.WriteInt32((int)-504, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_ALEADY_FRIUNDPOINT_PROCESS:
					ProtoWriter.WriteInt32((int)-505, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_NOT_FOUND_PLAY_MODE:
					ProtoWriter.WriteInt32((int)-506, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ENHANCE_NOT_FOUND_EXTRAMODE:
					ProtoWriter.WriteInt32((int)-507, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOTFOUND_QUEST:
					ProtoWriter.WriteInt32((int)-600, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOTFOUND_EVENT:
					ProtoWriter.WriteInt32((int)-700, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOTFOUND_RANKINGUSER:
					ProtoWriter.WriteInt32((int)-800, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_RANKING_USER_OUT:
					ProtoWriter.WriteInt32((int)-801, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_RANKING_USER_SHORTAGE:
					ProtoWriter.WriteInt32((int)-802, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_RANKING_ALREADY_ATTEND_CONTENTS:
					ProtoWriter.WriteInt32((int)-803, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_RANKING_LACK_COUNT:
					ProtoWriter.WriteInt32((int)-804, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_BALANCE_STRING_NOT_FOUND:
					ProtoWriter.WriteInt32((int)-900, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_AD_USE_FAIL:
					ProtoWriter.WriteInt32((int)-901, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_AD_USE_EXCEED_TIME:
					ProtoWriter.WriteInt32((int)-902, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_AD_USE_EXCEED_NUMBER:
					ProtoWriter.WriteInt32((int)-903, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ACHIEVEMENT_NOT_FOUND:
					ProtoWriter.WriteInt32((int)-1000, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_COUPON_EXPIREDPERIOD:
					ProtoWriter.WriteInt32((int)-1010, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_COUPON_INVALID_COUPONCODE:
					ProtoWriter.WriteInt32((int)-1011, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHAT_SEND_MAX_COUNT_OVER:
					ProtoWriter.WriteInt32((int)-1110, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHAT_GROUP_MAX_COUNT:
					ProtoWriter.WriteInt32((int)-1111, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHAT_GROUP_ALREADY_EXIST:
					ProtoWriter.WriteInt32((int)-1112, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHAT_GROUP_NICKNAME_INVALID:
					ProtoWriter.WriteInt32((int)-1113, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_FOUND_CHAT_SEND_GROUP:
					ProtoWriter.WriteInt32((int)-1120, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_STAGE_NOT_FOUND_SETTING:
					ProtoWriter.WriteInt32((int)-1130, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_BILLING_NOT_ENOUGH_CASH:
					ProtoWriter.WriteInt32((int)-1140, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_BILLING_EXIST_CASH_EVENT:
					ProtoWriter.WriteInt32((int)-1141, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PARTY_RAID_JOINABLE_TIMEOUT:
					ProtoWriter.WriteInt32((int)-1150, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_RAID_NOT_FOUND_STAGE_INFO:
					ProtoWriter.WriteInt32((int)-1160, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_RAID_NOT_FOUND_GLADIUS:
					ProtoWriter.WriteInt32((int)-1161, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_RAID_JOINABLE_TIME_OUT:
					ProtoWriter.WriteInt32((int)-1162, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_HASPIRATION_INVALIDATE_STAGE:
					ProtoWriter.WriteInt32((int)-1170, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_HASPIRATION_REMAIN_QUANTITY:
					ProtoWriter.WriteInt32((int)-1171, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_HASPIRATION_INVALID_NEED_RESULT:
					ProtoWriter.WriteInt32((int)-1172, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_HASPIRATION_INSUFFICIENT_FRIENDSHIP_INFO:
					ProtoWriter.WriteInt32((int)-1173, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_HASPIRATION_INSUFFICIENT_NEED_ITEM_INFO:
					ProtoWriter.WriteInt32((int)-1174, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_HASPIRATION_INVALID_FRIENDSHIP_STAGE:
					ProtoWriter.WriteInt32((int)-1175, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_HASPIRATION_INVALIDATE_FRIENDSHIP_STAGE_STEP:
					ProtoWriter.WriteInt32((int)-1176, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOTFOUND_FRIENDSHIP_CONTENTS:
					ProtoWriter.WriteInt32((int)-1180, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ARENA_END:
					ProtoWriter.WriteInt32((int)-1181, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_GLADIUS_START_TIME_IS_NOT_FOUND:
					ProtoWriter.WriteInt32((int)-1190, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_GLADIUS_PLAY_TIME_IS_OVER:
					ProtoWriter.WriteInt32((int)-1191, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_AVAILABLE_ARENA_BLACK_USER:
					ProtoWriter.WriteInt32((int)-1200, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_USE_ARENA_BLACK:
					ProtoWriter.WriteInt32((int)-1201, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_GMT_ALREADY_USED_BEFORE:
					ProtoWriter.WriteInt32((int)-1300, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_GMT_ALREADY_ACTIVATED:
					ProtoWriter.WriteInt32((int)-1301, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_GMT_ALREADY_GIFT_CANCELED:
					ProtoWriter.WriteInt32((int)-1302, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_GMT_TEXT_NOT_ACTIVATED_YET:
					ProtoWriter.WriteInt32((int)-1303, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_MAILBOX_NOTEXIST_MAIL:
					ProtoWriter.WriteInt32((int)-1400, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_MAILBOX_CONFINED_TERM:
					ProtoWriter.WriteInt32((int)-1401, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_MAILBOX_EXPIRED_PERIOD:
					ProtoWriter.WriteInt32((int)-1402, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PREFERENCE_CONFLICT_PASSWORD:
					ProtoWriter.WriteInt32((int)-1500, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ATTRACTION_NOT_FOUND_EVENT:
					ProtoWriter.WriteInt32((int)-1600, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PROVIDE_NOT_FOUND_EVENT:
					ProtoWriter.WriteInt32((int)-1700, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PROVIDE_NOT_COMPLETE_EVENT:
					ProtoWriter.WriteInt32((int)-1701, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PROVIDE_NOT_FOUND_REWARD:
					ProtoWriter.WriteInt32((int)-1702, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PEAKRESPAWN_YESTERDAY_RETODAYNIGGHT:
					ProtoWriter.WriteInt32((int)-1800, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_DUNGEONLOOT_NOTFOUNT_EVENT:
					ProtoWriter.WriteInt32((int)-1900, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_DUNGEONLOOT_INVALIDATE_CHALLENGECOUNT:
					ProtoWriter.WriteInt32((int)-1901, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_DUNGEONLOOT_INVALIDATE_BULKCHALLENGECOUNT:
					ProtoWriter.WriteInt32((int)-1902, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ADVENTURE_GROUND_START_TIME:
					ProtoWriter.WriteInt32((int)-2000, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ADVENTURE_GROUND_OVER_TIME:
					ProtoWriter.WriteInt32((int)-2001, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_ADVENTURE_GROUND_PLAY_TIME_IS_OVER:
					ProtoWriter.WriteInt32((int)-2100, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PEAK_RESPAWN_NOT_FOUNT_REWARD:
					ProtoWriter.WriteInt32((int)-2200, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PEAK_RESPAWN_INVALID_RESULT:
					ProtoWriter.WriteInt32((int)-2300, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_PEAK_RESPAWN_SERVER_STOP:
					ProtoWriter.WriteInt32((int)-2400, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVERELATIONSHIP_ALREADY_COMPLETE:
					ProtoWriter.WriteInt32((int)-2500, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVERELATIONSHIP_NOT_EXISTS_STAGE:
					ProtoWriter.WriteInt32((int)-2501, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVERELATIONSHIP_PREREX_NOT_COMPLATE:
					ProtoWriter.WriteInt32((int)-2502, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVERELATIONSHIP_INVALID_ARRIVAL_STAGEID:
					ProtoWriter.WriteInt32((int)-2503, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVERELATIONSHIP_INVALID_CAN_NOT_OPEN_STAGE:
					ProtoWriter.WriteInt32((int)-2504, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVERELATIONSHIP_NOT_EXISTS_SERVERRELATIONSHIP_INFO:
					ProtoWriter.WriteInt32((int)-2505, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SERVERELATIONSHIP_INVALID_STATE_EXPLANATION:
					ProtoWriter.WriteInt32((int)-2506, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_NOT_EXIST_SHOW_REWARD_PASS_STAGEINFO:
					ProtoWriter.WriteInt32((int)-2600, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SUPPORT_NOTEXISTS_GROUP:
					ProtoWriter.WriteInt32((int)-2700, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_SUPPORT_NOTEXISTS_QUESTION:
					ProtoWriter.WriteInt32((int)-2701, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_QUEST_INVALID_VERSION:
					ProtoWriter.WriteInt32((int)-2072, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_QUEST_INVALID_MISSION_STEP:
					ProtoWriter.WriteInt32((int)-2073, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_QUEST_CANNOT_SKIP_STEP:
					ProtoWriter.WriteInt32((int)-2074, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR:
					ProtoWriter.WriteInt32((int)-2800, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_ALTMODIFYCHEK:
					ProtoWriter.WriteInt32((int)-2900, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_ACQITEMCHK01:
					ProtoWriter.WriteInt32((int)-2901, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_USEITEMCHK01:
					ProtoWriter.WriteInt32((int)-2902, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK02:
					ProtoWriter.WriteInt32((int)-2903, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK03:
					ProtoWriter.WriteInt32((int)-2904, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK04:
					ProtoWriter.WriteInt32((int)-2905, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK06:
					ProtoWriter.WriteInt32((int)-2906, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK07:
					ProtoWriter.WriteInt32((int)-2907, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK08:
					ProtoWriter.WriteInt32((int)-2908, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK11:
					ProtoWriter.WriteInt32((int)-2909, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK14:
					ProtoWriter.WriteInt32((int)-2910, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK15:
					ProtoWriter.WriteInt32((int)-2911, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK16:
					ProtoWriter.WriteInt32((int)-2912, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK17:
					ProtoWriter.WriteInt32((int)-2913, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK18:
					ProtoWriter.WriteInt32((int)-2914, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHSTAGECHK19:
					ProtoWriter.WriteInt32((int)-2915, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE01:
					ProtoWriter.WriteInt32((int)-3000, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE02:
					ProtoWriter.WriteInt32((int)-3001, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE03:
					ProtoWriter.WriteInt32((int)-3002, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE04:
					ProtoWriter.WriteInt32((int)-3003, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE05:
					ProtoWriter.WriteInt32((int)-3004, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE06:
					ProtoWriter.WriteInt32((int)-3005, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE07:
					ProtoWriter.WriteInt32((int)-3006, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE08:
					ProtoWriter.WriteInt32((int)-3007, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE09:
					ProtoWriter.WriteInt32((int)-3008, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_FINISHMAINSTAGE10:
					ProtoWriter.WriteInt32((int)-3009, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_BEGINSTAGE01:
					ProtoWriter.WriteInt32((int)-3100, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_BEGINSTAGE02:
					ProtoWriter.WriteInt32((int)-3101, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_BEGINSTAGE03:
					ProtoWriter.WriteInt32((int)-3102, writer);
					break;
				case global::dystopia.protocol.packetresult.PACKETRESULT.PKR_CHEATING_VAR_ACQGOLD:
					ProtoWriter.WriteInt32((int)-3200, writer);
					break;
				default:
					// Any value with no case above reaches this line and throws instead of
					// writing. That includes integers cast to the enum type and any member added
					// to the enum without a matching case here.
					ProtoWriter.ThrowEnumException(writer, enumtmp);
					break;
			}
			// This single token is reused for every sub-message below. Each use is paired with
			// EndSubItem before the next StartSubItem, so only one sub-item is open at a time.
			ProtoBuf.SubItemToken token;
			// When the wallet is null, field 2 is left out completely. The reader then sees the
			// wallet as absent, with no empty message in its place.
			if (obj.wallet != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem and EndSubItem bracket a length-prefixed nested message. Every
				// field written between them counts toward that length, so nothing else may be
				// written inside the pair.
				token = ProtoWriter.StartSubItem(obj.wallet, writer);
				// This call resolves by overload to the writer for the wallet's own type, not
				// recursively to this method.
				Write(obj.wallet, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Null presets produce no bytes, exactly the same as an empty list.
			if (obj.presets != null) {
				// Presets are written unpacked, with one field-3 header per element. Three presets
				// give three header-and-varint pairs, in list order.
				foreach(int i in obj.presets){
					// Negative preset values are sign-extended to ten bytes, just like the
					// negative result codes.
					ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
					ProtoWriter.WriteInt32(i, writer);
				}
			}
			// Null enemyDropGolds produce no bytes. Otherwise each drop becomes its own field-4
			// sub-message, in enumeration order.
			if (obj.enemyDropGolds != null) {
				foreach (global::dystopia.protocol.stage.EnemyDropGold i in obj.enemyDropGolds) {
					ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					// Each drop gets its own length prefix, so a reader can skip or split the
					// repeated entries without knowing their inner layout.
					token = ProtoWriter.StartSubItem(i, writer);
					Write(i, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Null quests produce no bytes. Otherwise each quest is a separate field-5
			// sub-message, in enumeration order.
			if (obj.quests != null) {
				foreach (global::dystopia.protocol.quest.Quest i in obj.quests) {
					ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
					token = ProtoWriter.StartSubItem(i, writer);
					// The overload for the Quest type writes each quest's own fields between the
					// sub-item bounds.
					Write(i, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		
			// Extension data is appended last, after fields 1 to 5. This carries along any
			// unrecognised fields the object kept from an earlier read, so a read-then-write round
			// trip does not drop them.
			ProtoWriter.AppendExtensionData(obj, writer);
      
      
    }

  }
