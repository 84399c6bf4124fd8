using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
	#region Serializer utility methods
	/// <summary>
	/// Reads one RDuelNextAllRank message from the reader and returns the instance it filled. A
	/// null instance is created lazily on the first field, or at the end if the stream holds no
	/// fields at all, so the result is never null. A non-null instance is filled in place.
	/// </summary>
	private static dystopia.protocol.rank.RDuelNextAllRank Read(dystopia.protocol.rank.RDuelNextAllRank instance, ProtoReader reader) {
		int num;
		// Holds the mapped result code until it is stored. It starts at the enum default, but each
		// field 1 overwrites it before use.
		dystopia.protocol.packetresult.PACKETRESULT packetResult = default (dystopia.protocol.packetresult.PACKETRESULT);
		// Runs until ReadFieldHeader returns zero, which marks the end of the message or sub-item.
		// The loop works in any field order, and a field that repeats simply overwrites the
		// earlier value, except the ranker list.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// The instance is created lazily in every branch. NoteObject registers it with the
				// reader as soon as it exists, before any nested data is read.
				if (instance == null) {
					instance = new dystopia.protocol.rank.RDuelNextAllRank();
					ProtoReader.NoteObject(instance, reader);
				}
				// The wire value is a plain int32, not a zigzag-encoded one. Negative codes are
				// therefore read as their raw value, for example -2900.
				int value = reader.ReadInt32();
				// Each known wire number maps explicitly to its PACKETRESULT member. The numbers
				// are matched exactly and not as a range, so the case order has no effect.
				switch (value) {
				case 0:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.SUCCESS;
					break;
				case -1:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ERROR;
					break;
				case -2:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.SERVER_ERROR;
					break;
				case -3:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DISCONNECT;
					break;
				case -10:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.VERSION_MISS_ADD;
					break;
				case -11:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MONEY_OVERFLOW;
					break;
				case -12:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.IN_VAIN_COLOR_COOL_TIME;
					break;
				case -13:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.LIMIT_REWARD;
					break;
				case -14:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.REWARD_ALREADY_PROGRESS;
					break;
				case -15:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.SLOT_NOT_EMPTY;
					break;
				case -16:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.REWARD_ITEM_MISSMATCH;
					break;
				case -17:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_PACKAGE_COUNT;
					break;
				case -18:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.COLOR_CHANGE_SIMULTANEOUS;
					break;
				case -19:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MAX_LEVEL;
					break;
				case -20:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DBLACK;
					break;
				case -21:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NODATA;
					break;
				case -22:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EQUIP;
					break;
				case -23:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.OPTION_OVER_LIMIT;
					break;
				case -24:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.OUT_OF_OPTION_POOL;
					break;
				case -25:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.OPTION_REAL_ONLY;
					break;
				case -26:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_USERNAME;
					break;
				case -27:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.USERNAME_BAD_WORD;
					break;
				case -28:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.USERNAME_INVALID_LENGTH;
					break;
				case -29:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_INPUT;
					break;
				case -30:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MAX_LIMIT_PURCHASE;
					break;
				case -31:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ENCHANT_AMULET_FULL;
					break;
				case -32:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_RETIRED_USER;
					break;
				case -33:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.PURCHASE_RECEIPT;
					break;
				case -34:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CASH_CASH;
					break;
				case -35:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CASH_GOOGLE_INAPP;
					break;
				case -36:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CASH_IOS_INAPP;
					break;
				case -37:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.PURCHASE_ITEM;
					break;
				case -38:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USE_CODE;
					break;
				case -100:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.OPTION_UPGRADE;
					break;
				case -101:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.PROSPERITY_OPTION;
					break;
				case -200:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SLOT_COUNT_OVER;
					break;
				case -201:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_BASIC_STAT;
					break;
				case -300:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.REFINE_NOT_ITEM;
					break;
				case -301:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_GOLD;
					break;
				case -302:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_MATERIAL;
					break;
				case -303:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.REFINE_NOT_MATERIAL;
					break;
				case -304:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.REFINE_INVALID_MATERIAL;
					break;
				case -305:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.REFINE_MAX_LEVEL;
					break;
				case -400:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOUND_OUT_OF_DATE;
					break;
				case -401:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOUND_INGREDIENT_COUNT;
					break;
				case -402:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.BOUND_VALUE_STAT;
					break;
				case 500:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.OPEN_CLOSE_ERROR;
					break;
				case -501:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_OPEN_CONTENTS;
					break;
				case -502:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_YULBI_RETRY;
					break;
				case -503:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_YULBI_FIGHT;
					break;
				case -504:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.FIGHT_PROGRESS;
					break;
				case -505:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.WAIT_RIVAL;
					break;
				case -506:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_CASH;
					break;
				case -507:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_OPEN_STAGE;
					break;
				case -600:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_FREE_SHOUT;
					break;
				case -700:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.GET_FREE_GUILD_MARK;
					break;
				case -800:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_FULL_FATIGUE;
					break;
				case -801:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECEIVE_CROWN_BOX;
					break;
				case -802:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECEIVE_KING_CROWN_BOX;
					break;
				case -803:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_BIGGER_CROWN_POINT;
					break;
				case -804:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_BIGGER_KING_CROWN_POINT;
					break;
				case -900:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_YULBI_CHARGE;
					break;
				case -901:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_ATTENDANCE;
					break;
				case -902:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RECEIVED_ATTENDANCE_REWARD;
					break;
				case -903:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SET_ATTENDANCE;
					break;
				case -1000:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_HAVE_AUCTION_ITEM;
					break;
				case -1010:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BIDDING_AUCTION;
					break;
				case -1011:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.AUCTION_NOT_ON_SALE;
					break;
				case -1110:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_GUILD_AUTHORITY;
					break;
				case -1111:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_GUILD_APPROVE;
					break;
				case -1112:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.GUILD_FULL_MEMBER;
					break;
				case -1113:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_GUILD_GOLD;
					break;
				case -1120:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_CONTRIBUTION;
					break;
				case -1130:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.AUTHORITY_NAME_DUPLICATION;
					break;
				case -1140:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHAT_RESTRICTION;
					break;
				case -1141:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHAT_RESTRICTION_FOREVER;
					break;
				case -1150:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_EXIST_GUILD_MEMBER;
					break;
				case -1160:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXIST_NOT_EMPTY_AUTHORITY;
					break;
				case -1161:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.OVER_MAX_AUTHORITY_COUNT;
					break;
				case -1162:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_DELETE_AUTHORITY;
					break;
				case -1170:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SET_NOTICE;
					break;
				case -1171:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_NOTICE_ID;
					break;
				case -1172:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_NOTICE_INDEX;
					break;
				case -1173:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MAX_NOTICE_COUNT;
					break;
				case -1174:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DELETED_NOTICE;
					break;
				case -1175:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_RESERVED_NOTICE;
					break;
				case -1176:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_RESERVE_DATA;
					break;
				case -1180:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SET_GUILD_SQUARE_DATA;
					break;
				case -1181:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_TYPE_DATA;
					break;
				case -1190:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.COVER_DATA_OVER;
					break;
				case -1191:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.INVALID_COVER_DATA;
					break;
				case -1200:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.COOL_TIME;
					break;
				case -1201:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CONTRI_COOL_TIME;
					break;
				case -1300:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXTEND_GUILD_COUNT;
					break;
				case -1301:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_EXTEND_GUILD_INFO;
					break;
				case -1302:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_EXTEND_GUILD_LEADER;
					break;
				case -1303:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_EXTEND_GUILD_PERSONAL_GUILD;
					break;
				case -1400:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.GUILD_WAR_BATTLE_ALREADY_ENTERED;
					break;
				case -1401:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CANNOT_CREATE_GUILD_WAR_BATTLE_ROOM;
					break;
				case -1402:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.USE_DIRECT_GUIDE_WORD_MYROOM;
					break;
				case -1500:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_EXTEND_GUILD_MAIN_GUIDE;
					break;
				case -1600:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_TO_FUND_PLEDGE;
					break;
				case -1700:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.YUTNORI_VICTORY_LOSE_ALREADY;
					break;
				case -1701:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.YUTNORI_VICTORY_LOSE_ALREADY_REWARD;
					break;
				case -1702:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.YUTNORI_NOT_FINISHED_GAME;
					break;
				case -1800:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.INSPECTION;
					break;
				case -1900:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_CHALLENGE_BATTLE_ALREADY_ENTERED;
					break;
				case -1901:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_CHALLENGE_ALREADY_CHALLENGED;
					break;
				case -1902:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.CHALLENGE_CHALLENGE_RIVAL_STATUS;
					break;
				case -2000:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FINISHED_EVENT;
					break;
				case -2001:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_FOUND_FRIEND;
					break;
				case -2100:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SAFE_USER;
					break;
				case -2200:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SPECIALIZATION_CLASS;
					break;
				case -2300:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_THE_VIEWING_RANGE;
					break;
				case -2400:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_OPEN_MONSTER_ATTACK_POINT;
					break;
				case -2500:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ATTEND_EVENT_ALREADY_ENTERED;
					break;
				case -2501:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ATTENDANCE;
					break;
				case -2502:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ATTENDANCE_REWARD_ITEM;
					break;
				case -2503:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ATTENDANCE_REWARD_COUNT;
					break;
				case -2504:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ATTENDANCE_COST_ITEM;
					break;
				case -2505:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_ATTENDANCE_COST_COUNT;
					break;
				case -2506:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_REWARD_WRONG_COUNT;
					break;
				case -2600:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_USING_ECONOMIC_ITEM;
					break;
				case -2700:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_EXISTED_TUTORIAL;
					break;
				case -2701:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_SUB_TUTORIAL;
					break;
				case -2072:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.EVENT_NOT_IS_PROGRESS;
					break;
				case -2073:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.EVENT_REWARD_INDIVIDUAL;
					break;
				case -2074:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.EVENT_REWARD_COLLECTION_RATE;
					break;
				case -2800:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.EXIST_MAIL_NONE;
					break;
				case -2900:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.NEED_MORE_DUEL_COIN;
					break;
				case -2901:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_THROWED_AWAY_COMPETITION;
					break;
				case -2902:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_WAITING_RIVAL;
					break;
				case -2903:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_UNDER_50_PERCENT_WINNING_RATE;
					break;
				case -2904:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ALREATY_AVERAGE;
					break;
				case -2905:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_QUEUE_NUMBER_LIMIT;
					break;
				case -2906:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ALREADY_QUEUE_NUMBER;
					break;
				case -2907:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_END_AVERAGE_COMPETITION;
					break;
				case -2908:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_THE_DAY_CHALLENGE_AVERAGE_COMPETITION;
					break;
				case -2909:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_DIFFERENCE_AVERAGE;
					break;
				case -2910:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_CHANGED_WINNING_RATE;
					break;
				case -2911:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_NOT_SHOP_REFRESH;
					break;
				case -2912:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_HEROIC_STATUS_CAN_NOT_DO;
					break;
				case -2913:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_HEROIC_RANK_IS_NOT_TROPHY;
					break;
				case -2914:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_HEROIC_RANK_IS_NOT_FEWER_THAN_TWO;
					break;
				case -2915:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUEL_PERSONAL_WINNING_IS_NOT_NEW;
					break;
				case -3000:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_INDEX_ERROR;
					break;
				case -3001:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_NEED_SNOWBALL_COUNT;
					break;
				case -3002:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_ALREADY_DIG;
					break;
				case -3003:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_EVENT_ERROR;
					break;
				case -3004:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_RECOVERY_BINGO;
					break;
				case -3005:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_EVENT_ALREADY_OPEN;
					break;
				case -3006:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_NOT_CLEAR_EVENT;
					break;
				case -3007:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_NEED_MORE_ARTIFACT;
					break;
				case -3008:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_KEY_NOT_ENOUGH;
					break;
				case -3009:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_DIG_KEY_IS_ENOUGH;
					break;
				case -3100:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_BINGO_ANOTHER_MAPID;
					break;
				case -3101:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_BINGO_ANOTHER_TROPHY_ID;
					break;
				case -3102:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.MINE_BINGO_BNGO_SETTING_NOT_FULL_TROPHY;
					break;
				case -3200:
					packetResult = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_LOCKED;
					break;
				default:
					// An int32 with no case here, for example -39, stops the read with an
					// exception instead of storing an undefined enum value. A new server code
					// therefore needs a new case before this client can parse replies that carry
					// it.
					reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
					break;
				}
				// Only reached after a successful mapping, because the default case throws and
				// never returns here.
				instance.result = packetResult;
				break;
			case 2:
				if (instance == null) {
					instance = new dystopia.protocol.rank.RDuelNextAllRank();
					ProtoReader.NoteObject(instance, reader);
				}
				// New rankers are appended to any list the instance already holds. Reading into a
				// reused instance keeps the old entries ahead of the new ones.
				global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> list = instance.all_rank;
				if (list == null) {
					list = new global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker>();
				}
				// num is reused here to hold field number 2. TryReadFieldHeader below then
				// consumes headers only while the next field is also 2, so consecutive rankers are
				// read in one pass. Any other field number is left for the outer loop to read.
				num = reader.FieldNumber;
				do
				{
					// Each ranker is a length-delimited sub-message. StartSubItem limits the
					// nested Read to that ranker's bytes, and EndSubItem must be paired with it to
					// restore the outer limit before the next header is read.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read create a fresh DuelRanker for every
					// element, so no two list entries share an object.
					dystopia.protocol.rank.DuelRanker item = Read((dystopia.protocol.rank.DuelRanker)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// Entries keep wire order, which is the order the server sent the ranked
					// players. A repeated field that appears again later in the message is
					// appended, not replaced.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(num));
				break;
			case 3:
				if (instance == null) {
					instance = new dystopia.protocol.rank.RDuelNextAllRank();
					ProtoReader.NoteObject(instance, reader);
				}
				// num is overwritten with the field value here. This is harmless because the loop
				// condition reloads num from the next header before it is used again.
				num = reader.ReadInt32();
				// Stored as the raw int32 from the wire, with no unit conversion and no range
				// check. The meaning of the refresh time is left to the code that reads it.
				instance.renewal_time = num;
				break;
			case 4:
				if (instance == null) {
					instance = new dystopia.protocol.rank.RDuelNextAllRank();
					ProtoReader.NoteObject(instance, reader);
				}
				// Read as an int32 and not as a bool, so any value the server sends is kept
				// unchanged. For example, 0 and 1 both pass through as is.
				num = reader.ReadInt32();
				instance.last_page = num;
				break;
			// Field numbers other than 1 to 4 are not dropped.
			default:
				if (instance == null) {
					instance = new dystopia.protocol.rank.RDuelNextAllRank();
					ProtoReader.NoteObject(instance, reader);
				}
				// AppendExtensionData copies the unknown field's raw bytes onto the instance. A
				// later write can then emit the field again unchanged, even though this client
				// does not understand it.
				reader.AppendExtensionData(instance);
				break;
			}
		}
		// Covers an empty message, for which the loop body never ran. The caller still receives an
		// object, with every field at its default and no ranker list created here.
		if (instance == null) {
			instance = new dystopia.protocol.rank.RDuelNextAllRank();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
	#endregion
}
