/*
 * Deserializes an RStageList message from a protobuf-net ProtoReader by hand. A loop reads each
 * field header and dispatches on its field number until the reader reports the end of the message.
 * Field 1 is an integer that is translated case by case into a PACKETRESULT value. Field 2 is a
 * repeated embedded Stage message, decoded through the Stage overload of Read in this same partial
 * class, and any other field is kept as extension data. The target object is created the first
 * time it is needed and registered with the reader, so a caller can pass an existing instance to
 * merge into or pass null to get a new one.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Reads fields into instance when it is not null, so values already on it stay unless the
	/// stream sets them again; with null, the object is built here. Unless the read throws, the
	/// result is never null, because every path that writes, and the check after the loop, creates
	/// the instance first.
	/// </summary>
	private static dystopia.protocol.stage.RStageList Read(dystopia.protocol.stage.RStageList instance, ProtoBuf.ProtoReader source)
	{
		// Holds the decoded enum across loop iterations. It starts at the enum's default and is
		// overwritten each time field 1 is seen, so if field 1 is repeated, the last value wins on
		// the instance.
		dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
		// ReadFieldHeader returns the next field number, or 0 when the current message or sub-item
		// has no more data; that 0 ends the loop.
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				// Every branch that writes to instance first makes sure it exists, so the object
				// is only allocated once a field actually arrives or the loop ends.
				if (instance == null)
				{
					dystopia.protocol.stage.RStageList rStageList = (instance = new dystopia.protocol.stage.RStageList());
					// NoteObject registers the newly created object with the reader before any of
					// its fields are filled in.
					ProtoBuf.ProtoReader.NoteObject(rStageList, source);
				}
				// The enum arrives as a plain int32. It is not cast directly but mapped through
				// the explicit table below, so only the wire values listed there are accepted.
				int value = source.ReadInt32();
				// Each case pairs one wire value with one enum member; for example, a wire value
				// of -13 selects COST_NOT_ENOUGH and -1 selects UNKNOWN_ERROR. The values are
				// sparse, so a number that falls in a gap reaches the default branch.
				switch (value)
				{
				case 0:
					result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
					break;
				case -1:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
					break;
				case -2:
					result = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
					break;
				case -3:
					result = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
					break;
				case -10:
					result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
					break;
				case -11:
					result = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
					break;
				case -12:
					result = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
					break;
				case -13:
					result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
					break;
				case -14:
					result = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
					break;
				case -15:
					result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
					break;
				case -16:
					result = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
					break;
				case -17:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
					break;
				case -18:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
					break;
				case -19:
					result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
					break;
				case -20:
					result = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
					break;
				case -21:
					result = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
					break;
				case -22:
					result = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
					break;
				case -23:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
					break;
				case -24:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
					break;
				case -25:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
					break;
				case -26:
					result = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
					break;
				case -27:
					result = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
					break;
				case -28:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
					break;
				case -29:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
					break;
				case -30:
					result = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
					break;
				case -31:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
					break;
				case -32:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
					break;
				case -33:
					result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
					break;
				case -34:
					result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
					break;
				case -35:
					result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
					break;
				case -36:
					result = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
					break;
				case -37:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
					break;
				case -38:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
					break;
				// The table jumps from -38 straight to -100, so any wire value from -39 through
				// -99 is unmapped and ends in the default branch.
				case -100:
					result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
					break;
				case -101:
					result = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
					break;
				case -200:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
					break;
				case -201:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
					break;
				case -300:
					result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
					break;
				case -301:
					result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
					break;
				case -302:
					result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
					break;
				case -303:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
					break;
				case -304:
					result = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
					break;
				case -305:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
					break;
				case -400:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
					break;
				case -401:
					result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
					break;
				case -402:
					result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
					break;
				case 500:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
					break;
				case -501:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
					break;
				case -502:
					result = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
					break;
				case -503:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
					break;
				case -504:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
					break;
				case -505:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
					break;
				case -506:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
					break;
				case -507:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
					break;
				case -600:
					result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
					break;
				case -700:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
					break;
				case -800:
					result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
					break;
				case -801:
					result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
					break;
				case -802:
					result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
					break;
				case -803:
					result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
					break;
				case -804:
					result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
					break;
				case -900:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
					break;
				case -901:
					result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
					break;
				case -902:
					result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
					break;
				case -903:
					result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
					break;
				// Here too the values skip ahead, from -1000 to -1010, so -1001 through -1009 are
				// not in the table and are treated like any other unknown value.
				case -1000:
					result = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
					break;
				case -1010:
					result = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
					break;
				case -1011:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
					break;
				case -1110:
					result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
					break;
				case -1111:
					result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
					break;
				case -1112:
					result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
					break;
				case -1113:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
					break;
				case -1120:
					result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
					break;
				case -1130:
					result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
					break;
				case -1140:
					result = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
					break;
				case -1141:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
					break;
				case -1150:
					result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
					break;
				case -1160:
					result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
					break;
				case -1161:
					result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
					break;
				case -1162:
					result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
					break;
				case -1170:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
					break;
				case -1171:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
					break;
				case -1172:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
					break;
				case -1173:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
					break;
				case -1174:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
					break;
				case -1175:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
					break;
				case -1176:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
					break;
				case -1180:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
					break;
				case -1181:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
					break;
				case -1190:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
					break;
				case -1191:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
					break;
				case -1200:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
					break;
				case -1201:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
					break;
				case -1300:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
					break;
				case -1301:
					result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
					break;
				case -1302:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
					break;
				case -1303:
					result = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
					break;
				case -1400:
					result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
					break;
				case -1401:
					result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
					break;
				case -1402:
					result = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
					break;
				case -1500:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
					break;
				case -1600:
					result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
					break;
				case -1700:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
					break;
				case -1701:
					result = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
					break;
				case -1702:
					result = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
					break;
				case -1800:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
					break;
				case -1900:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
					break;
				case -1901:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
					break;
				case -1902:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
					break;
				case -2000:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
					break;
				case -2001:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
					break;
				case -2100:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
					break;
				case -2200:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
					break;
				case -2300:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
					break;
				case -2400:
					result = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
					break;
				case -2500:
					result = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
					break;
				case -2501:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
					break;
				case -2502:
					result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
					break;
				case -2503:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
					break;
				case -2504:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
					break;
				case -2505:
					result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
					break;
				case -2506:
					result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
					break;
				case -2600:
					result = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
					break;
				case -2700:
					result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
					break;
				case -2701:
					result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
					break;
				case -2072:
					result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
					break;
				case -2073:
					result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
					break;
				case -2074:
					result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
					break;
				case -2800:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
					break;
				case -2900:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
					break;
				case -2901:
					result = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
					break;
				case -2902:
					result = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
					break;
				case -2903:
					result = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
					break;
				case -2904:
					result = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
					break;
				case -2905:
					result = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
					break;
				case -2906:
					result = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
					break;
				case -2907:
					result = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
					break;
				case -2908:
					result = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
					break;
				case -2909:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
					break;
				case -2910:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
					break;
				case -2911:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
					break;
				case -2912:
					result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
					break;
				case -2913:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
					break;
				case -2914:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
					break;
				case -2915:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
					break;
				case -3000:
					result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
					break;
				case -3001:
					result = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
					break;
				case -3002:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
					break;
				case -3003:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
					break;
				case -3004:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
					break;
				case -3005:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
					break;
				case -3006:
					result = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
					break;
				case -3007:
					result = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
					break;
				case -3008:
					result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
					break;
				case -3009:
					result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
					break;
				case -3100:
					result = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
					break;
				case -3101:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
					break;
				case -3102:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
					break;
				case -3200:
					result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
					break;
				// Any value not listed above lands here, including values inside the gaps between
				// the numbered runs.
				default:
					// ThrowEnumException reports the unmapped value together with the enum type
					// and ends the read with an exception. For unknown values, the assignment
					// below is never reached and no partially read instance is returned to the
					// caller.
					source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
					break;
				}
				// Written inside the case, so each occurrence of field 1 updates the instance
				// right away rather than only at the end of the message.
				instance.result = result;
				// continue skips the extension-data fallback after the switch; only field numbers
				// that no case matched fall through to it.
				continue;
			// Field 2 carries Stage entries, each written as its own length-delimited sub-message
			// with a header per entry.
			case 2:
				if (instance == null)
				{
					dystopia.protocol.stage.RStageList rStageList2 = (instance = new dystopia.protocol.stage.RStageList());
					ProtoBuf.ProtoReader.NoteObject(rStageList2, source);
				}
				{
					// When the instance already has a stages list, entries are appended to it, so
					// merging into a prepared object adds to its entries instead of clearing them;
					// otherwise a new list is started.
					List<dystopia.protocol.stage.Stage> list = instance.stages ?? new List<dystopia.protocol.stage.Stage>();
					// The current field number is captured so the loop below keeps reading entries
					// only while the next header repeats this same field.
					int fieldNumber = source.FieldNumber;
					// The first header for field 2 was already consumed by the outer loop, so one
					// entry is read before TryReadFieldHeader checks for more. For example, three
					// back-to-back stage entries are all read in one pass through this case. If
					// another field sits between them, the later entries come back through case 2
					// on a later outer iteration.
					do
					{
						// StartSubItem reads the length prefix and limits the reader to this
						// entry's bytes, so the nested Read sees a header of 0 at the entry's end.
						// The token it returns must go back to EndSubItem to restore the outer
						// message's limit; without that pairing, the outer loop would read from
						// the wrong position.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the Stage overload create a fresh Stage for each
						// entry, instead of merging successive entries into one shared object.
						dystopia.protocol.stage.Stage stage = Read((dystopia.protocol.stage.Stage)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						// Entries are added in the order they appear on the wire.
						list.Add(stage);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				// Skips the extension-data fallback, just as the field 1 case does.
				continue;
			}
			// Any field number other than 1 or 2 arrives here. The instance must exist before
			// unknown data can be attached to it, so it is created first, as in the other
			// branches.
			if (instance == null)
			{
				dystopia.protocol.stage.RStageList rStageList3 = (instance = new dystopia.protocol.stage.RStageList());
				ProtoBuf.ProtoReader.NoteObject(rStageList3, source);
			}
			// AppendExtensionData consumes the unknown field's payload and keeps it with the
			// instance's extension data. The reader moves past those bytes, so the loop can go on
			// with the next header instead of stalling on a field it does not understand.
			source.AppendExtensionData(instance);
		}
		// Instance can still be null here only when the caller passed null and the message held no
		// fields at all. Creating it here means a zero-length payload decodes to an RStageList
		// with default members instead of null.
		if (instance == null)
		{
			dystopia.protocol.stage.RStageList rStageList4 = (instance = new dystopia.protocol.stage.RStageList());
			ProtoBuf.ProtoReader.NoteObject(rStageList4, source);
		}
		// Returns the caller's own object when one was passed in; otherwise it returns the one
		// created during this call.
		return instance;
	}
}
