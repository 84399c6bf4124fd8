/*
 * Decodes an RFriendRequestDelete message from a protobuf-net ProtoReader, one field at a time.
 * Field 1 is read as a 32-bit integer and turned into a PACKETRESULT member through an explicit
 * switch, then stored in the object's result. Every other field number is attached to the object
 * as extension data rather than dropped. The object is created only when first needed (the first
 * field, or the end of an empty message) and is registered with NoteObject right after creation. A
 * caller-supplied instance is filled in place, and unless reading throws, the method returns a
 * non-null instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
		/// <summary>
		/// obj is either null, meaning build a fresh message, or an existing instance to merge the
		/// stream into. Fields read here overwrite what obj already holds. Fields absent from the
		/// stream leave obj's current values untouched. The same instance, possibly newly created,
		/// is returned so the caller can keep using it.
		/// </summary>
		private static dystopia.protocol.friend.RFriendRequestDelete Read(dystopia.protocol.friend.RFriendRequestDelete obj, ProtoReader source)
		{
			// Holds the decoded enum only for the duration of one field-1 read. It starts at the
			// enum's default, but obj.result is assigned only after the switch has run, so this
			// starting value is never what a field-1 read stores.
			dystopia.protocol.packetresult.PACKETRESULT _result = default(dystopia.protocol.packetresult.PACKETRESULT);
			int num;
			// ReadFieldHeader returns the next field number and yields 0 when the message (or
			// enclosing length-limited section) ends. That 0 is what stops the loop. Each pass
			// must consume exactly one field's payload, either through ReadInt32 or
			// AppendExtensionData, or the reader would lose its place in the stream.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// Field number 1 carries the result code. Any other number, including numbers a
				// newer schema might add, goes to the else branch.
				if (1 == num)
				{
					// Creation is deferred until a field actually arrives, so a merge into a
					// caller-supplied obj never allocates here. The same null check is repeated in
					// the else branch and after the loop because any of the three places may be
					// the first to need the instance.
					if (obj == null)
					{
						obj = new dystopia.protocol.friend.RFriendRequestDelete();
						// Registers the new instance with the reader right after construction and
						// before any payload is read into it. The reader can then associate this
						// object with the current position for reference tracking, which
						// protobuf-net expects of newly created objects.
						ProtoReader.NoteObject(obj, source);
					}
					// The raw wire value is kept in hashKey, not just switched on, so the default
					// branch can pass the exact unrecognised number to the exception.
					int hashKey;
					// ReadInt32 decodes the field's value according to the wire type in the header
					// just read. For an enum written as a varint, negative numbers arrive
					// sign-extended and come back as the same negative int here.
					switch (hashKey = source.ReadInt32())
					{
					// Wire values are mapped case by case instead of being cast to the enum, so
					// only numbers listed in this switch are accepted. For example, a wire value
					// of 0 gives RESULT_OK, and -1300 gives ALREADY_FRIEND.
					case 0:
						_result = dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK;
						break;
					case -1:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR;
						break;
					case -2:
						_result = dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER;
						break;
					case -3:
						_result = dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED;
						break;
					// The listed values are sparse rather than contiguous. After -3 the next case
					// is -10, and after -38 it is -100. A value in such a gap, like -5 or -50,
					// matches no case and ends up in the default branch.
					case -10:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
						break;
					case -11:
						_result = dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR;
						break;
					case -12:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED;
						break;
					case -13:
						_result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH;
						break;
					case -14:
						_result = dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER;
						break;
					case -15:
						_result = dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED;
						break;
					case -16:
						_result = dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED;
						break;
					case -17:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME;
						break;
					case -18:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL;
						break;
					case -19:
						_result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER;
						break;
					case -20:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES;
						break;
					case -21:
						_result = dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED;
						break;
					case -22:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED;
						break;
					case -23:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE;
						break;
					case -24:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED;
						break;
					case -25:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED;
						break;
					case -26:
						_result = dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT;
						break;
					case -27:
						_result = dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT;
						break;
					case -28:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED;
						break;
					case -29:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP;
						break;
					case -30:
						_result = dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS;
						break;
					case -31:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED;
						break;
					case -32:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED;
						break;
					case -33:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE;
						break;
					case -34:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH;
						break;
					case -35:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT;
						break;
					case -36:
						_result = dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL;
						break;
					case -37:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER;
						break;
					case -38:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST;
						break;
					// From here the cases step in blocks of roughly a hundred (-100, -200, -300
					// and so on). Within a block, neighbouring members take consecutive numbers,
					// such as -300 through -305.
					case -100:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE;
						break;
					case -101:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED;
						break;
					case -200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID;
						break;
					case -201:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME;
						break;
					case -300:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER;
						break;
					case -301:
						_result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL;
						break;
					case -302:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER;
						break;
					case -303:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM;
						break;
					case -304:
						_result = dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED;
						break;
					case -305:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER;
						break;
					case -400:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING;
						break;
					case -401:
						_result = dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING;
						break;
					case -402:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL;
						break;
					case 500:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH;
						break;
					case -501:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL;
						break;
					case -502:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER;
						break;
					case -503:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL;
						break;
					case -504:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL;
						break;
					case -505:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED;
						break;
					case -506:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED;
						break;
					case -507:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED;
						break;
					case -600:
						_result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY;
						break;
					case -700:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH;
						break;
					case -800:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM;
						break;
					case -801:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM;
						break;
					case -802:
						_result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK;
						break;
					case -803:
						_result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM;
						break;
					case -804:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE;
						break;
					case -900:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED;
						break;
					case -901:
						_result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO;
						break;
					case -902:
						_result = dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO;
						break;
					case -903:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP;
						break;
					case -1000:
						_result = dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED;
						break;
					case -1010:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE;
						break;
					case -1011:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD;
						break;
					case -1110:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY;
						break;
					case -1111:
						_result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY;
						break;
					case -1112:
						_result = dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER;
						break;
					case -1113:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT;
						break;
					case -1120:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX;
						break;
					case -1130:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY;
						break;
					case -1140:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE;
						break;
					case -1141:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE;
						break;
					case -1150:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM;
						break;
					case -1160:
						_result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S;
						break;
					case -1161:
						_result = dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE;
						break;
					case -1162:
						_result = dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS;
						break;
					case -1170:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL;
						break;
					case -1171:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED;
						break;
					case -1172:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR;
						break;
					case -1173:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED;
						break;
					case -1174:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT;
						break;
					case -1175:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY;
						break;
					case -1176:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL;
						break;
					case -1180:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH;
						break;
					case -1181:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_ALREADY_MAX_LEVEL;
						break;
					case -1190:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_EVOLUTION_LEVEL_IS_MAX;
						break;
					case -1191:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_SYNAPSE_MATERIAL;
						break;
					case -1200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SYNAOSESLOT_PERIOD_LEFT;
						break;
					case -1201:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_SALE_SLOT_ID;
						break;
					// Several consecutive blocks here (-1300 to -1303, -1400 to -1402, -1500 and
					// -1600) hold the members whose names refer to friend lists and friend
					// requests.
					case -1300:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND;
						break;
					case -1301:
						_result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_REQUESTLIST_MAX;
						break;
					case -1302:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_FRIEND_REQUEST;
						break;
					case -1303:
						_result = dystopia.protocol.packetresult.PACKETRESULT.RECIVE_FRIEND_RECEIVELIST_MAX;
						break;
					case -1400:
						_result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_RECIVELIST;
						break;
					case -1401:
						_result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_LIST_MAX;
						break;
					case -1402:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ACCEPT_FRIEND_FRIENDLIST_MAX;
						break;
					case -1500:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_FRIENDS;
						break;
					case -1600:
						_result = dystopia.protocol.packetresult.PACKETRESULT.FRIEND_NOT_HAVE_REQUSETLIST;
						break;
					case -1700:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DUPLICATE_ROOM_GUID;
						break;
					case -1701:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ROOM_GUID_NOT_FOUNDED;
						break;
					case -1702:
						_result = dystopia.protocol.packetresult.PACKETRESULT.PLAYER_ENTER_INFO_NOT_FOUNDED;
						break;
					case -1800:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_MAX_EXTENDED_INVEN;
						break;
					case -1900:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ENOUGH_RESEARCH_TIME;
						break;
					case -1901:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTER_BEFORE_RESEARCH;
						break;
					case -1902:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_REGISTERED_RESEARCH;
						break;
					case -2000:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_APPLIED_RESEARCH;
						break;
					case -2001:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_RESEARCH;
						break;
					case -2100:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SKIP_BEFORE_RESEARCH;
						break;
					case -2200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_MOSTLATE_RESEARCH;
						break;
					case -2300:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_EQUIP_ITEM;
						break;
					case -2400:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ATTENDANCE_NOT_TIME;
						break;
					case -2500:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ONE_AREA_IS_NOT_ABLE_TO_TRANSFER;
						break;
					case -2501:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_NO_DIFFERENCE_OF_ONEAREA;
						break;
					case -2502:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMTYPE;
						break;
					case -2503:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TRANSFER_MATERIAL;
						break;
					case -2504:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_NOT_TOP_GRADE;
						break;
					case -2505:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_IS_D_GRADE;
						break;
					case -2506:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MACHED;
						break;
					case -2600:
						_result = dystopia.protocol.packetresult.PACKETRESULT.RESEND_GIFT;
						break;
					case -2700:
						_result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_STATUS_ERROR;
						break;
					case -2701:
						_result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_IS_NONE;
						break;
					case -2072:
						_result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_EXCEPTION;
						break;
					case -2073:
						_result = dystopia.protocol.packetresult.PACKETRESULT.RESPONSE_RESULT_ERROR;
						break;
					case -2074:
						_result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_DATA_IS_NONE;
						break;
					case -2800:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_SAFETY_STAGE;
						break;
					case -2900:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_INVENTORY_IS_MAX;
						break;
					case -2901:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CASH_IS_MAX;
						break;
					case -2902:
						_result = dystopia.protocol.packetresult.PACKETRESULT.GOLD_IS_MAX;
						break;
					case -2903:
						_result = dystopia.protocol.packetresult.PACKETRESULT.SOCIALPOINT_IS_MAX;
						break;
					case -2904:
						_result = dystopia.protocol.packetresult.PACKETRESULT.TICKE_IS_MAX;
						break;
					case -2905:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MEDAL_IS_MAX;
						break;
					case -2906:
						_result = dystopia.protocol.packetresult.PACKETRESULT.COUPON_IS_MAX;
						break;
					case -2907:
						_result = dystopia.protocol.packetresult.PACKETRESULT.WALLET_IS_MAX;
						break;
					case -2908:
						_result = dystopia.protocol.packetresult.PACKETRESULT.TICKET_IS_MAXIMUM_VALUE;
						break;
					case -2909:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_BUY;
						break;
					case -2910:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_REWARD_PERIOD_REMAINS;
						break;
					case -2911:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_BUY_LEVEL;
						break;
					case -2912:
						_result = dystopia.protocol.packetresult.PACKETRESULT.IS_OVER_FREE_BUY_COUNT;
						break;
					case -2913:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_ORDERID;
						break;
					case -2914:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKNOW_RECEIPT;
						break;
					case -2915:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETED_STATUS;
						break;
					// The -3000 block runs contiguously from -3000 to -3009. Any value beyond
					// -3009 that is not listed, such as -3010, falls to the default branch.
					case -3000:
						_result = dystopia.protocol.packetresult.PACKETRESULT.REQUEST_PARAMETER_IS_NOT_NORMAL;
						break;
					case -3001:
						_result = dystopia.protocol.packetresult.PACKETRESULT.CAN_NOT_REVENGE;
						break;
					case -3002:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_ENTER_INFO_IS_NONE;
						break;
					case -3003:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_RESULT_IS_NOT_MATCH_ON_SERVER;
						break;
					case -3004:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_MATCHED;
						break;
					case -3005:
						_result = dystopia.protocol.packetresult.PACKETRESULT.DUEL_STATUS_IS_NOT_PREPARE;
						break;
					case -3006:
						_result = dystopia.protocol.packetresult.PACKETRESULT.AI_MATCHING_FAIL;
						break;
					case -3007:
						_result = dystopia.protocol.packetresult.PACKETRESULT.REJECTED_DUEL_REVENGE;
						break;
					case -3008:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USERINFO_IS_NONE;
						break;
					case -3009:
						_result = dystopia.protocol.packetresult.PACKETRESULT.MATCH_USER_ENTER_INFO_IS_NONE;
						break;
					case -3100:
						_result = dystopia.protocol.packetresult.PACKETRESULT.UNKOWN_REGTYPE;
						break;
					case -3101:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_INSERTED_REGID;
						break;
					case -3102:
						_result = dystopia.protocol.packetresult.PACKETRESULT.NOT_REGISTERED_ID;
						break;
					case -3200:
						_result = dystopia.protocol.packetresult.PACKETRESULT.ALREADY_COMPLETE_TUTORIAL;
						break;
					// Reached by any integer that no case lists, for instance -39, 1 or -3201.
					// protobuf-net's ThrowEnumException raises a ProtoException that names the
					// PACKETRESULT type and the offending value. So in practice the assignment to
					// obj.result below is not reached for such input, and decoding of the whole
					// message stops at this field.
					default:
						source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), hashKey);
						break;
					}
					// The assignment happens once per field-1 occurrence. If the stream repeats
					// field 1, the last value wins. Likewise, when merging into an existing obj,
					// any result it held before is replaced as soon as field 1 is seen.
					obj.result = _result;
				}
				else
				{
					// Same lazy creation as in the field-1 branch. It is needed because the
					// extension data has to be attached to a real instance, and an unknown field
					// may be the first thing in the stream.
					if (obj == null)
					{
						obj = new dystopia.protocol.friend.RFriendRequestDelete();
						ProtoReader.NoteObject(obj, source);
					}
					// AppendExtensionData copies the current field, header and payload, into obj's
					// extension storage, which also advances the reader past it. Fields this
					// decoder does not know are therefore kept on the object instead of being
					// lost, so they are available if the object is written out again.
					source.AppendExtensionData(obj);
				}
			}
			// Covers the stream with no fields at all, as when the result was left at its default
			// and nothing was encoded. The caller still gets a registered instance whose result
			// keeps the type's own default rather than null.
			if (obj == null)
			{
				obj = new dystopia.protocol.friend.RFriendRequestDelete();
				ProtoReader.NoteObject(obj, source);
			}
			// Returns either the caller's instance, now updated, or the one created above. The
			// loop has stopped at a zero field header, so the reader is left positioned at the end
			// of this message.
			return obj;
		}
	

}
