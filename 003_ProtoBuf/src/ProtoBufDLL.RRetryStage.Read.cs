/*
 * Decodes a protobuf-encoded RRetryStage message from a ProtoReader, filling in its result code,
 * wallet and retry count. The Read overload loops over field headers until the reader reports the
 * end of the current message, and dispatches on each field number. Field 1 is an int32 mapped onto
 * the PACKETRESULT enum, field 2 is a nested Wallet message read through the class's Wallet
 * overload of Read, and field 3 is a plain int32 count. Any other field number is kept as
 * extension data, and the target object is created lazily so an empty message still yields an
 * instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Either fills the passed-in instance or, when obj is null, builds a new one on first need;
    /// the returned reference is the one callers must keep, because it may differ from the
    /// argument. Fields can arrive in any order and may repeat, so for result and retry_count the
    /// last occurrence wins, while the wallet is handed to the Wallet overload each time it
    /// appears.
    /// </summary>
    private static global::dystopia.protocol.stage.RRetryStage Read(global::dystopia.protocol.stage.RRetryStage obj, ProtoReader reader)
    {
    	// Holds the decoded enum for field 1; it is declared once outside the loop and overwritten
    	// on every field-1 occurrence, so a repeated field 1 simply replaces the earlier value.
    	global::dystopia.protocol.packetresult.PACKETRESULT val0 = default(global::dystopia.protocol.packetresult.PACKETRESULT);
    	int num;
    	// ReadFieldHeader returns the next field number, or zero when the current message (or
    	// sub-item scope) has no more data, which ends the loop; for example, a field-3 varint tag
    	// byte 0x18 ((3 << 3) | 0 = 24) yields num = 3.
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		// Each handled case ends in continue rather than break so control goes straight back
    		// to reading the next header.
    		switch (num) {
                case 1:
    				// The target is only allocated when a field actually arrives, so a caller that
    				// passed an existing instance keeps it and no extra object is made.
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage obja = new global::dystopia.protocol.stage.RRetryStage();
    					// Registers the freshly created instance with the reader before any of its
    					// fields are filled, the same step every creation site in this method
    					// repeats.
    					global::ProtoBuf.ProtoReader.NoteObject(obja, reader);
    					obj = obja;
    				}
    				// The enum is carried on the wire as a signed int32, so negative codes such as
    				// -2 or -1000 come back as negative integers here.
    				int num1 = reader.ReadInt32();
    				// Translates the raw wire integer into the matching PACKETRESULT member one
    				// explicit case at a time, so only values listed below are accepted; for
    				// example, num1 = -2 becomes VERSION_IS_LOWER and num1 = -1300 becomes
    				// ALREADY_FRIEND.
    				switch (num1)
    				{
    					// Zero is the only non-negative code mapped to RESULT_OK; the remaining
    					// cases cover the error codes.
    					case 0:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
    						break;
    					case -1:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
    						break;
    					case -2:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
    						break;
    					case -3:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
    						break;
    					// From here the codes are no longer contiguous with the previous group: -3
    					// is followed directly by -10, so values such as -4 through -9 fall to the
    					// default case.
    					case -10:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
    						break;
    					case -11:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
    						break;
    					case -12:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
    						break;
    					case -13:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
    						break;
    					case -14:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
    						break;
    					case -15:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
    						break;
    					case -16:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
    						break;
    					case -17:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
    						break;
    					case -18:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
    						break;
    					case -19:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
    						break;
    					case -20:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
    						break;
    					case -21:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
    						break;
    					case -22:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
    						break;
    					case -23:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
    						break;
    					case -24:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
    						break;
    					case -25:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
    						break;
    					case -26:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
    						break;
    					case -27:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
    						break;
    					case -28:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
    						break;
    					case -29:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
    						break;
    					case -30:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
    						break;
    					case -31:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
    						break;
    					case -32:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
    						break;
    					case -33:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
    						break;
    					case -34:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
    						break;
    					case -35:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
    						break;
    					case -36:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
    						break;
    					case -37:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
    						break;
    					case -38:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
    						break;
    					// Larger codes are grouped in blocks of hundreds, each block starting at a
    					// round value like -100, -200 or -300 and counting down within the block;
    					// any gap between listed values is rejected by the default case.
    					case -100:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
    						break;
    					case -101:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
    						break;
    					case -200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
    						break;
    					case -201:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
    						break;
    					case -300:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
    						break;
    					case -301:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
    						break;
    					case -302:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
    						break;
    					case -303:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
    						break;
    					case -304:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
    						break;
    					case -305:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
    						break;
    					case -400:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
    						break;
    					case -401:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
    						break;
    					case -402:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
    						break;
    					case 500:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
    						break;
    					case -501:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
    						break;
    					case -502:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
    						break;
    					case -503:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
    						break;
    					case -504:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
    						break;
    					case -505:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
    						break;
    					case -506:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
    						break;
    					case -507:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
    						break;
    					case -600:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
    						break;
    					case -700:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
    						break;
    					case -800:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
    						break;
    					case -801:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
    						break;
    					case -802:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
    						break;
    					case -803:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
    						break;
    					case -804:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
    						break;
    					case -900:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
    						break;
    					case -901:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
    						break;
    					case -902:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
    						break;
    					case -903:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
    						break;
    					// Codes in the thousands follow the same pattern, with sub-blocks such as
    					// -1010, -1110 and -1160 starting their own small runs.
    					case -1000:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
    						break;
    					case -1010:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
    						break;
    					case -1011:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
    						break;
    					case -1110:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
    						break;
    					case -1111:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
    						break;
    					case -1112:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
    						break;
    					case -1113:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
    						break;
    					case -1120:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
    						break;
    					case -1130:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
    						break;
    					case -1140:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
    						break;
    					case -1141:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
    						break;
    					case -1150:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
    						break;
    					case -1160:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
    						break;
    					case -1161:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
    						break;
    					case -1162:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
    						break;
    					case -1170:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
    						break;
    					case -1171:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
    						break;
    					case -1172:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
    						break;
    					case -1173:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
    						break;
    					case -1174:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
    						break;
    					case -1175:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
    						break;
    					case -1176:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
    						break;
    					case -1180:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
    						break;
    					case -1181:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
    						break;
    					case -1190:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
    						break;
    					case -1191:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
    						break;
    					case -1200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
    						break;
    					case -1201:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
    						break;
    					case -1300:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
    						break;
    					case -1301:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
    						break;
    					case -1302:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
    						break;
    					case -1303:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
    						break;
    					case -1400:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
    						break;
    					case -1401:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
    						break;
    					case -1402:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
    						break;
    					case -1500:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
    						break;
    					case -1600:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
    						break;
    					case -1700:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
    						break;
    					case -1701:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
    						break;
    					case -1702:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
    						break;
    					case -1800:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
    						break;
    					case -1900:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
    						break;
    					case -1901:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
    						break;
    					case -1902:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
    						break;
    					case -2000:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
    						break;
    					case -2001:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
    						break;
    					case -2100:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
    						break;
    					case -2200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
    						break;
    					case -2300:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
    						break;
    					case -2400:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
    						break;
    					case -2500:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
    						break;
    					case -2501:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
    						break;
    					case -2502:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
    						break;
    					case -2503:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
    						break;
    					case -2504:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
    						break;
    					case -2505:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
    						break;
    					case -2506:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
    						break;
    					case -2600:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
    						break;
    					// The cases are matched by value, not by position, so the order in which
    					// they are written has no effect on which member is chosen.
    					case -2700:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
    						break;
    					case -2701:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
    						break;
    					case -2072:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
    						break;
    					case -2073:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
    						break;
    					case -2074:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
    						break;
    					case -2800:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
    						break;
    					case -2900:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
    						break;
    					case -2901:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
    						break;
    					case -2902:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
    						break;
    					case -2903:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
    						break;
    					case -2904:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
    						break;
    					case -2905:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
    						break;
    					case -2906:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
    						break;
    					case -2907:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
    						break;
    					case -2908:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
    						break;
    					case -2909:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
    						break;
    					case -2910:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
    						break;
    					case -2911:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
    						break;
    					case -2912:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
    						break;
    					case -2913:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
    						break;
    					case -2914:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
    						break;
    					case -2915:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
    						break;
    					case -3000:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
    						break;
    					case -3001:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
    						break;
    					case -3002:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
    						break;
    					case -3003:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
    						break;
    					case -3004:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
    						break;
    					case -3005:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
    						break;
    					case -3006:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
    						break;
    					case -3007:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
    						break;
    					case -3008:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
    						break;
    					case -3009:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
    						break;
    					case -3100:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
    						break;
    					case -3101:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
    						break;
    					case -3102:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
    						break;
    					case -3200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
    						break;
    					// An integer with no matching case is passed to ThrowEnumException along
    					// with the enum type, which in protobuf-net raises an error instead of
    					// letting an undefined enum value be stored; the break after it is only
    					// reached if that call returns.
    					default:
    						reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num1);
    						break;
    				}
    				// The mapped value is written only after the whole switch, so obj.result never
    				// receives a half-decoded value; with two field-1 entries of 0 then -1, the
    				// final result is UNKNOWN_ERROR.
    				obj.result = val0;
    				continue;
    			case 2:
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage objc = new global::dystopia.protocol.stage.RRetryStage();
    					global::ProtoBuf.ProtoReader.NoteObject(objc, reader);
    					obj = objc;
    				}
    				// The current wallet is taken first so the Wallet overload can receive it; on
    				// a fresh object this is whatever the RRetryStage constructor left there.
    				global::dystopia.protocol.constant.Wallet obj0 = obj.wallet;
    				// StartSubItem narrows the reader to the length-delimited bytes of the nested
    				// Wallet, so the inner Read stops at the end of that sub-message rather than
    				// consuming the rest of this message.
    				global::ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem(reader);
    				// Delegates to the Wallet overload in the same class, passing the current
    				// wallet and taking back whatever instance it returns.
    				global::dystopia.protocol.constant.Wallet obj1 = ProtoBufDLL.Read(obj0, reader);
    				// EndSubItem must be called with the token from StartSubItem to restore the
    				// outer message scope; skipping it would leave the reader positioned inside
    				// the wallet's bounds.
    				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
    				global::dystopia.protocol.constant.Wallet obj2 = obj1;
    				// A null return leaves the existing wallet reference in place, so only a
    				// non-null result replaces obj.wallet.
    				if (obj2 != null)
    				{
    					obj.wallet = obj2;
    				}
    				continue;
    			// Field 3 is a plain varint int32 with no enum mapping, so any value is accepted,
    			// including zero and negatives.
    			case 3:
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage objd = new global::dystopia.protocol.stage.RRetryStage();
    					global::ProtoBuf.ProtoReader.NoteObject(objd, reader);
    					obj = objd;
    				}
    				// For example, the bytes 0x18 0x05 decode as field 3 with value 5, giving
    				// retry_count = 5; a later field 3 would overwrite it.
    				int num0 = reader.ReadInt32();
    				obj.retry_count = num0;
    				continue;
    			// Field numbers other than 1, 2 and 3 still require an instance, because the
    			// unread bytes are attached to the object itself.
    			default:
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage obje = new global::dystopia.protocol.stage.RRetryStage();
    					global::ProtoBuf.ProtoReader.NoteObject(obje, reader);
    					obj = obje;
    				}
    				// AppendExtensionData copies the unknown field's payload onto obj as extension
    				// data rather than discarding it, which also advances the reader past that
    				// field so the loop can continue.
    				reader.AppendExtensionData(obj);
    				continue;
    		}
    	}
    	// Reached when the loop ends; if no field was read at all, for instance with an empty
    	// input where the first ReadFieldHeader call returns zero, no instance has been created
    	// yet.
    	if (obj == null)
    	{
    		// Creating the instance here guarantees a non-null return even for an empty message,
    		// with result, wallet and retry_count left at whatever the constructor set.
    		global::dystopia.protocol.stage.RRetryStage objb = new global::dystopia.protocol.stage.RRetryStage();
    		global::ProtoBuf.ProtoReader.NoteObject(objb, reader);
    		obj = objb;
    	}
    	// The returned object is either the caller's original instance, now updated in place, or
    	// the one created in this method; in both cases it is the object the reader was told about
    	// through NoteObject.
    	return obj;
    }
}
