using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Reads one RStageList message from the reader and returns it. A null instance is created on
	/// first need, so an empty message still yields an object; a non-null instance is filled in
	/// place. Field 1 is the result code and field 2 is a repeated Stage entry; any other field
	/// number is kept as extension data.
	/// </summary>
	private static dystopia.protocol.stage.RStageList Read(dystopia.protocol.stage.RStageList instance, ProtoBuf.ProtoReader source)
	{
		// Held outside the loop so each field 1 read overwrites it; if field 1 appears more than
		// once, the last value wins. Until field 1 is seen, instance.result is not touched.
		dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
		// ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
		// the loop. Every positive field number is handled once per header.
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				// The instance is created lazily and registered with the reader through NoteObject
				// before any field is stored on it. The same pattern repeats for each field branch
				// so that whichever field comes first creates the object.
				if (instance == null)
				{
					dystopia.protocol.stage.RStageList rStageList = (instance = new dystopia.protocol.stage.RStageList());
					ProtoBuf.ProtoReader.NoteObject(rStageList, source);
				}
				// The status travels as a signed 32-bit varint. Negative codes, which are most of
				// the table, take ten bytes on the wire.
				int value = source.ReadInt32();
				// This is an explicit number-to-name table rather than a cast, so a wire value is
				// accepted only if it has a case here. Adding a new status on the server side
				// needs a matching case, or the read throws. Note that 500 is positive while the
				// rest are zero or negative.
				switch (value)
				{
				case 0:
					result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_SUCCESS;
					break;
				case -1:
					result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_FAILURE;
					break;
				case -2:
					result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_TIME_OUT;
					break;
				case -3:
					result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR;
					break;
				case -10:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENCODE_SIZE_ERROR;
					break;
				case -11:
					result = dystopia.protocol.packetresult.PACKETRESULT.DECODE_SIZE_ERROR;
					break;
				case -12:
					result = dystopia.protocol.packetresult.PACKETRESULT.PACKET_ID_ERROR;
					break;
				case -13:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENCODE_HEADER_ERROR;
					break;
				case -14:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENCODE_BODY_ERROR;
					break;
				case -15:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENCODE_ERROR;
					break;
				case -16:
					result = dystopia.protocol.packetresult.PACKETRESULT.DECODE_BODY_ERROR;
					break;
				case -17:
					result = dystopia.protocol.packetresult.PACKETRESULT.DECODE_ERROR;
					break;
				case -18:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENCRYPT_ERROR;
					break;
				case -19:
					result = dystopia.protocol.packetresult.PACKETRESULT.DECRYPT_ERROR;
					break;
				case -20:
					result = dystopia.protocol.packetresult.PACKETRESULT.INPUT_PARAM_ERROR;
					break;
				case -21:
					result = dystopia.protocol.packetresult.PACKETRESULT.STATE_ERROR;
					break;
				case -22:
					result = dystopia.protocol.packetresult.PACKETRESULT.TIME_ERROR;
					break;
				case -23:
					result = dystopia.protocol.packetresult.PACKETRESULT.ZERO_EXCEPTION_ERROR;
					break;
				case -24:
					result = dystopia.protocol.packetresult.PACKETRESULT.CIPHER_128_ERROR;
					break;
				case -25:
					result = dystopia.protocol.packetresult.PACKETRESULT.SEND_MESSAGE_ERROR;
					break;
				case -26:
					result = dystopia.protocol.packetresult.PACKETRESULT.SERIALIZE_ERROR;
					break;
				case -27:
					result = dystopia.protocol.packetresult.PACKETRESULT.DESERIALIZE_ERROR;
					break;
				case -28:
					result = dystopia.protocol.packetresult.PACKETRESULT.NETWORK_FLOW_LIMIT;
					break;
				case -29:
					result = dystopia.protocol.packetresult.PACKETRESULT.INVALID_MESSAGE_ID;
					break;
				case -30:
					result = dystopia.protocol.packetresult.PACKETRESULT.DISABLED_MESSAGE;
					break;
				case -31:
					result = dystopia.protocol.packetresult.PACKETRESULT.NULL_OBJECT;
					break;
				case -32:
					result = dystopia.protocol.packetresult.PACKETRESULT.CREATE_RESPONSE_ERROR;
					break;
				case -33:
					result = dystopia.protocol.packetresult.PACKETRESULT.ENCRYPTION_KEY_ERROR;
					break;
				case -34:
					result = dystopia.protocol.packetresult.PACKETRESULT.NULL_CONNECTION_ERROR;
					break;
				case -35:
					result = dystopia.protocol.packetresult.PACKETRESULT.CONNECTION_ERROR;
					break;
				case -36:
					result = dystopia.protocol.packetresult.PACKETRESULT.CONNECTION_TIMEOUT_ERROR;
					break;
				case -37:
					result = dystopia.protocol.packetresult.PACKETRESULT.PROTOCOL_VERSION_ERROR;
					break;
				case -38:
					result = dystopia.protocol.packetresult.PACKETRESULT.NOT_ALLOWED_ID;
					break;
				case -100:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOCAL_INVALID_ARCHIVE;
					break;
				case -101:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOCAL_ALREADY_CHARACTER_IN_ACCOUNT;
					break;
				case -200:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOGIN_INVALID_USER_PASSWORD;
					break;
				case -201:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOGIN_ACCOUNT_BANNED;
					break;
				case -300:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOBBY_ENTER_GAME_NOT_ACCESSED;
					break;
				case -301:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOBBY_INVALID_ARCHIVE;
					break;
				case -302:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOBBY_CHARACTER_AUTH_FAILURE;
					break;
				case -303:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOBBY_ALREADY_SELECT_CHARACTER;
					break;
				case -304:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOBBY_NOT_SELECTED_CHARACTER;
					break;
				case -305:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOBBY_USER_CURRENCY_NOT_EQUALS;
					break;
				case -400:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOGOUT_STATE_NOT_ACCESSED;
					break;
				case -401:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOGOUT_INVALID_ARCHIVE;
					break;
				case -402:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOGOUT_AUTH_FAILURE;
					break;
				case 500:
					result = dystopia.protocol.packetresult.PACKETRESULT.GATEWAY_SUCCESS;
					break;
				case -501:
					result = dystopia.protocol.packetresult.PACKETRESULT.GATEWAY_AUTH_FAILURE;
					break;
				case -502:
					result = dystopia.protocol.packetresult.PACKETRESULT.GATEWAY_FAILURE;
					break;
				case -503:
					result = dystopia.protocol.packetresult.PACKETRESULT.ANTI_HACK_AUTH_FAILURE;
					break;
				case -504:
					result = dystopia.protocol.packetresult.PACKETRESULT.IFILTRATION_CHECK_INVALID;
					break;
				case -505:
					result = dystopia.protocol.packetresult.PACKETRESULT.SERVER_MAINTENANCE;
					break;
				case -506:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOCAL_GATEWAY_CONNECT_ERROR;
					break;
				case -507:
					result = dystopia.protocol.packetresult.PACKETRESULT.IFILTRATION_REQUEST_INVALID;
					break;
				case -600:
					result = dystopia.protocol.packetresult.PACKETRESULT.ANTI_HACK_INVALID_GATEWAY;
					break;
				case -700:
					result = dystopia.protocol.packetresult.PACKETRESULT.ZONECHANNEL_AUTH_FAILURE;
					break;
				case -800:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNC_PLAYER_ERROR;
					break;
				case -801:
					result = dystopia.protocol.packetresult.PACKETRESULT.SYNC_PLAYER_INVALID_ARCHIVE;
					break;
				case -802:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_ANOTHER_DEVICE_CONNECT;
					break;
				case -803:
					result = dystopia.protocol.packetresult.PACKETRESULT.LOGIN_ANOTHER_DEVICE_CONNECT;
					break;
				case -804:
					result = dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_IN_GAME_USER_DISCONNECT;
					break;
				case -900:
					result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_INVALID_ARCHIVE;
					break;
				case -901:
					result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_ENTER_FAILURE;
					break;
				case -902:
					result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_PLAYER_NOT_FOUND;
					break;
				case -903:
					result = dystopia.protocol.packetresult.PACKETRESULT.STAGE_EXIT_FAILURE;
					break;
				case -1000:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_EXIST;
					break;
				case -1010:
					result = dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_NAME_EMPTY;
					break;
				case -1011:
					result = dystopia.protocol.packetresult.PACKETRESULT.NEW_CHARACTER_NAME_SIZE_FAILURE;
					break;
				case -1110:
					result = dystopia.protocol.packetresult.PACKETRESULT.CURRENCY_FAILURE;
					break;
				case -1111:
					result = dystopia.protocol.packetresult.PACKETRESULT.CURRENCY_NOT_ENOUGH_CURRENCY;
					break;
				case -1112:
					result = dystopia.protocol.packetresult.PACKETRESULT.INIT_CURRENCY_ERROR;
					break;
				case -1113:
					result = dystopia.protocol.packetresult.PACKETRESULT.CURRENCY_INVALID_CURRENCY_TYPE;
					break;
				case -1120:
					result = dystopia.protocol.packetresult.PACKETRESULT.EXPERIENCE_NOT_FOUND;
					break;
				case -1130:
					result = dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_FOUND;
					break;
				case -1140:
					result = dystopia.protocol.packetresult.PACKETRESULT.MEGADICE_NOT_FOUND;
					break;
				case -1141:
					result = dystopia.protocol.packetresult.PACKETRESULT.MEGADICE_NOT_ENOUGH_DICE;
					break;
				case -1150:
					result = dystopia.protocol.packetresult.PACKETRESULT.EFFECT_NOT_FOUND;
					break;
				case -1160:
					result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_FOUND;
					break;
				case -1161:
					result = dystopia.protocol.packetresult.PACKETRESULT.STATUS_INIT_ERROR;
					break;
				case -1162:
					result = dystopia.protocol.packetresult.PACKETRESULT.STAT_NOT_FOUND;
					break;
				case -1170:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_NOT_FOUND;
					break;
				case -1171:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_LEARNED_NOT_FOUND;
					break;
				case -1172:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_LEVELUP_NOT_FOUND;
					break;
				case -1173:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_LEVELUP_ERROR;
					break;
				case -1174:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_LEVELUP_ALREADY_MAX;
					break;
				case -1175:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_COOLDOWN_NOT_FOUND;
					break;
				case -1176:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_STACK_NOT_FOUND;
					break;
				case -1180:
					result = dystopia.protocol.packetresult.PACKETRESULT.FREEDOM_POINT_NOT_FOUND;
					break;
				case -1181:
					result = dystopia.protocol.packetresult.PACKETRESULT.FREEDOM_POINT_NEXT_LEVEL_NOT_FOUND;
					break;
				case -1190:
					result = dystopia.protocol.packetresult.PACKETRESULT.PING_NOT_FOUND;
					break;
				case -1191:
					result = dystopia.protocol.packetresult.PACKETRESULT.PING_MODE_NOT_FOUND;
					break;
				case -1200:
					result = dystopia.protocol.packetresult.PACKETRESULT.COLLECTION_NOT_FOUND;
					break;
				case -1201:
					result = dystopia.protocol.packetresult.PACKETRESULT.COLLECTION_BOOK_GAIN_ERROR;
					break;
				case -1300:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHAR_BATTLE_NOT_FOUND;
					break;
				case -1301:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHAR_DMG_NOT_FOUND;
					break;
				case -1302:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHAR_MENTAL_NOT_FOUND;
					break;
				case -1303:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHAR_CRIT_POINT_NOT_FOUND;
					break;
				case -1400:
					result = dystopia.protocol.packetresult.PACKETRESULT.PARTS_LEVELUP_FAILURE;
					break;
				case -1401:
					result = dystopia.protocol.packetresult.PACKETRESULT.PARTS_LEVELUP_INVALID_LIST;
					break;
				case -1402:
					result = dystopia.protocol.packetresult.PACKETRESULT.PARTS_LEVELUP_INVALID_ONE_PARTS;
					break;
				case -1500:
					result = dystopia.protocol.packetresult.PACKETRESULT.SKILL_ROULETTE_SPIN_FAILURE;
					break;
				case -1600:
					result = dystopia.protocol.packetresult.PACKETRESULT.GACHA_SPIN_FAILURE;
					break;
				case -1700:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_PARTS_EQUIP_FAILURE;
					break;
				case -1701:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_PARTS_EQUIP_INVALID_TYPE;
					break;
				case -1702:
					result = dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_PARTS_EQUIP_CAN_NOT_WEARING;
					break;
				case -1800:
					result = dystopia.protocol.packetresult.PACKETRESULT.ADD_COMPLETE_NOT_FOUND;
					break;
				case -1900:
					result = dystopia.protocol.packetresult.PACKETRESULT.COOKIE_LEVELUP_ERROR;
					break;
				case -1901:
					result = dystopia.protocol.packetresult.PACKETRESULT.COOKIE_LEVELUP_INVALID;
					break;
				case -1902:
					result = dystopia.protocol.packetresult.PACKETRESULT.COOKIE_LEVELUP_MAX_LEVEL;
					break;
				case -2000:
					result = dystopia.protocol.packetresult.PACKETRESULT.COOKIE_SLOT_NOT_FOUND;
					break;
				case -2001:
					result = dystopia.protocol.packetresult.PACKETRESULT.COOKIE_SLOT_EMPTY_FAILURE;
					break;
				case -2100:
					result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_CLEAR_FAILURE;
					break;
				case -2200:
					result = dystopia.protocol.packetresult.PACKETRESULT.QUEST_MISSION_FAILURE;
					break;
				case -2300:
					result = dystopia.protocol.packetresult.PACKETRESULT.MAIL_DELETE_FAILURE;
					break;
				case -2400:
					result = dystopia.protocol.packetresult.PACKETRESULT.PARTS_ENCHANT_FAILURE;
					break;
				case -2500:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_MERGE_FAILURE;
					break;
				case -2501:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_MERGE_ALREADY_SAME;
					break;
				case -2502:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_MERGE_NOT_SAME_TYPE;
					break;
				case -2503:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_MERGE_INSUFFICIENT_SIZE;
					break;
				case -2504:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_MERGE_INVALID_SIZE;
					break;
				case -2505:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_MERGE_ALREADY_MAX_LEVEL;
					break;
				case -2506:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_MERGE_CANNOT;
					break;
				case -2600:
					result = dystopia.protocol.packetresult.PACKETRESULT.MINION_TALENT_GACHA_FAILURE;
					break;
				case -2700:
					result = dystopia.protocol.packetresult.PACKETRESULT.EMPERIUM_RUNE_SYNTHESIS_FAILURE;
					break;
				case -2701:
					result = dystopia.protocol.packetresult.PACKETRESULT.EMPERIUM_RUNE_SYNTHESIS_NO_MATERIAL;
					break;
				case -2072:
					result = dystopia.protocol.packetresult.PACKETRESULT.EMPERIUM_RUNE_SYNTHESIS_INVALID_GRADE;
					break;
				case -2073:
					result = dystopia.protocol.packetresult.PACKETRESULT.EMPERIUM_RUNE_SYNTHESIS_MAX_GRADE;
					break;
				case -2074:
					result = dystopia.protocol.packetresult.PACKETRESULT.EMPERIUM_RUNE_SYNTHESIS_NOT_ENOUGH_CURRENCY;
					break;
				case -2800:
					result = dystopia.protocol.packetresult.PACKETRESULT.EMPERIUM_RUNE_OPTION_OPEN_FAILURE;
					break;
				case -2900:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_ENTER_FAILURE;
					break;
				case -2901:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_LEAVE_FAILURE;
					break;
				case -2902:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_FLOOR_FAILURE;
					break;
				case -2903:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_END_FLOOR_FAILURE;
					break;
				case -2904:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_MONSTER_ID_FAILURE;
					break;
				case -2905:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_MONSTER_INFO_FAILURE;
					break;
				case -2906:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_MONSTER_SPAWN_FAILURE;
					break;
				case -2907:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_RESULT_FAILURE;
					break;
				case -2908:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_AUTH_FAILURE;
					break;
				case -2909:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_MONSTER_HP_FAILURE;
					break;
				case -2910:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_CLEAR;
					break;
				case -2911:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_MONSTER_DEATH_FAILURE;
					break;
				case -2912:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_MONSTER_TURN_FAILURE;
					break;
				case -2913:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_ANTI_HACK_MOVE_COUNT_FAILURE;
					break;
				case -2914:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_ACCOUNT_INFO_NULL;
					break;
				case -2915:
					result = dystopia.protocol.packetresult.PACKETRESULT.PAGODA_RANKING_NULL;
					break;
				case -3000:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_ENTER_FAILURE;
					break;
				case -3001:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_LEAVE_FAILURE;
					break;
				case -3002:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNKULA_FLOOR_FAILURE;
					break;
				case -3003:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_END_FLOOR_FAILURE;
					break;
				case -3004:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_MONSTER_ID_FAILURE;
					break;
				case -3005:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_MONSTER_INFO_FAILURE;
					break;
				case -3006:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_MONSTER_SPAWN_FAILURE;
					break;
				case -3007:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_RESULT_FAILURE;
					break;
				case -3008:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNKULA_AUTH_FAILURE;
					break;
				case -3009:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_MONSTER_HP_FAILURE;
					break;
				case -3100:
					result = dystopia.protocol.packetresult.PACKETRESULT.NPC_INFO_NULL;
					break;
				case -3101:
					result = dystopia.protocol.packetresult.PACKETRESULT.NPC_FEAST_ENTER_FAILURE;
					break;
				case -3102:
					result = dystopia.protocol.packetresult.PACKETRESULT.NPC_FEAST_CLOSE;
					break;
				case -3200:
					result = dystopia.protocol.packetresult.PACKETRESULT.DUNGEON_LEVELUP_ENTER_FAILURE;
					break;
				default:
					// Any value with no case ends the read with an enum exception. Because of
					// that, instance.result is never assigned an unmapped number.
					source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
					break;
				}
				// Assigned only after a successful mapping, so a rejected value leaves the
				// previous result in place on the object.
				instance.result = result;
				continue;
			case 2:
				if (instance == null)
				{
					dystopia.protocol.stage.RStageList rStageList2 = (instance = new dystopia.protocol.stage.RStageList());
					ProtoBuf.ProtoReader.NoteObject(rStageList2, source);
				}
				{
					List<dystopia.protocol.stage.Stage> list = instance.stages ?? new List<dystopia.protocol.stage.Stage>();
					// The current field number is saved so the do/while can keep consuming
					// consecutive entries that use the same number in one pass. Entries of field 2
					// split by other fields are picked up again on a later pass through the outer
					// loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						// Each Stage is a length-delimited sub-message. StartSubItem limits
						// reading to that length, and the token must be passed to the matching
						// EndSubItem, or the reader's position and nesting go out of step.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the Stage reader build a fresh object for every
						// entry, so entries never share state.
						dystopia.protocol.stage.Stage stage = Read((dystopia.protocol.stage.Stage)null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						// Entries are added in wire order. Duplicates are kept as separate items.
						list.Add(stage);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				continue;
			}
			// Field numbers that match no case fall out of the switch to here rather than being
			// dropped. The object is still created first, so an unknown leading field also
			// produces an instance.
			if (instance == null)
			{
				dystopia.protocol.stage.RStageList rStageList3 = (instance = new dystopia.protocol.stage.RStageList());
				ProtoBuf.ProtoReader.NoteObject(rStageList3, source);
			}
			// Stores the raw bytes of the unrecognised field on the instance, so they can be
			// written back out unchanged when the object is serialised again.
			source.AppendExtensionData(instance);
		}
		// Reached with a null instance only when the message had no fields at all. Creating the
		// object here means the method never returns null.
		if (instance == null)
		{
			dystopia.protocol.stage.RStageList rStageList4 = (instance = new dystopia.protocol.stage.RStageList());
			ProtoBuf.ProtoReader.NoteObject(rStageList4, source);
		}
		return instance;
	}
}
