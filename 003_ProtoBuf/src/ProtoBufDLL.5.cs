using System;
using ProtoBuf;
using ProtoBuf.Meta;
using dystopia.protocol;
using dystopia.protocol.character;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;

public sealed partial class ProtoBufDLL : TypeModel
	{
		/// <summary>
		/// Serializes an RBuyNewSlot reply as protobuf fields 1 (result), 2 (wallet) and 3
		/// (have_slot), in ascending field order, followed by any extension data the object
		/// carries. Field numbers and wire types here must match what the reading side expects;
		/// changing either breaks messages already exchanged with the other end.
		/// </summary>
		private static void Write(RBuyNewSlot obj, ProtoWriter writer)
		{
			// Only the exact type is accepted. A subclass would carry members this writer knows
			// nothing about, so it is rejected instead of being silently truncated to the base
			// fields.
			if (obj.GetType() != typeof(RBuyNewSlot))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RBuyNewSlot), obj.GetType());
			}
			// The result is always written, even when it is NONE. Unlike have_slot below, there is
			// no zero check here, so a reader always sees field 1.
			PACKETRESULT result = obj.result;
			// The header goes out before the switch, so if the value has no mapping, the exception
			// is thrown after the header is already in the writer's output.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Each enum member is written as an explicit wire number instead of its underlying
			// value, so the wire number is fixed by this table. Renumbering the C# enum does not
			// change the wire output, but editing a case here does. Most codes are negative and
			// grouped by hundreds per area, for example -1100 range for items and -2900 range for
			// entry checks.
			switch (result)
			{
				// WriteInt32 encodes a negative value as a ten-byte varint, because it is
				// sign-extended to 64 bits. NONE, mapped to 0, takes one byte, while SUCC, mapped
				// to -1, takes ten.
				case PACKETRESULT.NONE:
				ProtoWriter.WriteInt32(0, writer);
				break;
				case PACKETRESULT.SUCC:
				ProtoWriter.WriteInt32(-1, writer);
				break;
				case PACKETRESULT.FAIL:
				ProtoWriter.WriteInt32(-2, writer);
				break;
				case PACKETRESULT.UNKNOWN_ERROR:
				ProtoWriter.WriteInt32(-3, writer);
				break;
				case PACKETRESULT.INVALID_SESSION:
				ProtoWriter.WriteInt32(-10, writer);
				break;
				case PACKETRESULT.DUPLICATE_SESSION:
				ProtoWriter.WriteInt32(-11, writer);
				break;
				case PACKETRESULT.INCORRECT_PASSWORD:
				ProtoWriter.WriteInt32(-12, writer);
				break;
				case PACKETRESULT.NOT_EXIST_ID:
				ProtoWriter.WriteInt32(-13, writer);
				break;
				case PACKETRESULT.DUPLICATED_ID:
				ProtoWriter.WriteInt32(-14, writer);
				break;
				case PACKETRESULT.NOT_SERVICE_TIME:
				ProtoWriter.WriteInt32(-15, writer);
				break;
				case PACKETRESULT.NO_RESERVED:
				ProtoWriter.WriteInt32(-16, writer);
				break;
				case PACKETRESULT.LIMITED_PERMITTED:
				ProtoWriter.WriteInt32(-17, writer);
				break;
				case PACKETRESULT.ALREADY_RESERVED:
				ProtoWriter.WriteInt32(-18, writer);
				break;
				case PACKETRESULT.ALREADY_ACCEPTED:
				ProtoWriter.WriteInt32(-19, writer);
				break;
				case PACKETRESULT.DISCONNECT_FORCED:
				ProtoWriter.WriteInt32(-20, writer);
				break;
				case PACKETRESULT.RESERVATION_LIMIT:
				ProtoWriter.WriteInt32(-21, writer);
				break;
				case PACKETRESULT.INSUFFICIENCY_CASH:
				ProtoWriter.WriteInt32(-22, writer);
				break;
				case PACKETRESULT.DB_EXCLUSIVE_LOCK:
				ProtoWriter.WriteInt32(-23, writer);
				break;
				case PACKETRESULT.NOT_EXIST_BEHAVIOR:
				ProtoWriter.WriteInt32(-24, writer);
				break;
				case PACKETRESULT.LIMIT_LENGTH:
				ProtoWriter.WriteInt32(-25, writer);
				break;
				case PACKETRESULT.LIMIT_SPECIAL_CHARACTER:
				ProtoWriter.WriteInt32(-26, writer);
				break;
				case PACKETRESULT.DUPLICATED_NICKNAME:
				ProtoWriter.WriteInt32(-27, writer);
				break;
				case PACKETRESULT.WRONG_DATASHEET_VIEW:
				ProtoWriter.WriteInt32(-28, writer);
				break;
				case PACKETRESULT.WRONG_DATASHEET_VIEW_MASTER:
				ProtoWriter.WriteInt32(-29, writer);
				break;
				case PACKETRESULT.NOT_FOUND_ENTITY:
				ProtoWriter.WriteInt32(-30, writer);
				break;
				case PACKETRESULT.INVALID_INTERACTION_ACCESS:
				ProtoWriter.WriteInt32(-31, writer);
				break;
				case PACKETRESULT.INVALID_ACTIVATE_INTERACTION_LIMIT_COUNT:
				ProtoWriter.WriteInt32(-32, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_HOLDING_GOLD:
				ProtoWriter.WriteInt32(-33, writer);
				break;
				case PACKETRESULT.NOT_FOUND_DROP:
				ProtoWriter.WriteInt32(-34, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_INVENTORY_SPACE:
				ProtoWriter.WriteInt32(-35, writer);
				break;
				case PACKETRESULT.INVALID_UPGRADE_INVENTORY:
				ProtoWriter.WriteInt32(-36, writer);
				break;
				case PACKETRESULT.NOT_UPGRADABLE_INVENTORY:
				ProtoWriter.WriteInt32(-37, writer);
				break;
				case PACKETRESULT.MAX_UPGRADE_INVENTORY:
				ProtoWriter.WriteInt32(-38, writer);
				break;
				case PACKETRESULT.SERVER_NOT_EXIST:
				ProtoWriter.WriteInt32(-100, writer);
				break;
				case PACKETRESULT.SERVER_ALREADY_STARTED:
				ProtoWriter.WriteInt32(-101, writer);
				break;
				case PACKETRESULT.BLOCK_ACCESS_IP:
				ProtoWriter.WriteInt32(-200, writer);
				break;
				case PACKETRESULT.ACCESSED_ALREADY:
				ProtoWriter.WriteInt32(-201, writer);
				break;
				case PACKETRESULT.WRONG_SKILL_USE_REQUEST_TYPE:
				ProtoWriter.WriteInt32(-300, writer);
				break;
				case PACKETRESULT.NOT_EXIST_SKILL:
				ProtoWriter.WriteInt32(-301, writer);
				break;
				case PACKETRESULT.STUN_CONDITION:
				ProtoWriter.WriteInt32(-302, writer);
				break;
				case PACKETRESULT.MANA_SHORTAGE:
				ProtoWriter.WriteInt32(-303, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_HP:
				ProtoWriter.WriteInt32(-304, writer);
				break;
				case PACKETRESULT.SKILL_COOLDOWN_INCOMPLETE:
				ProtoWriter.WriteInt32(-305, writer);
				break;
				case PACKETRESULT.SKILL_IMPOSIBLE_RECKENING:
				ProtoWriter.WriteInt32(-400, writer);
				break;
				case PACKETRESULT.ALREADY_YOUR_TURN:
				ProtoWriter.WriteInt32(-401, writer);
				break;
				case PACKETRESULT.CHANGE_WEAPON_STATE:
				ProtoWriter.WriteInt32(-402, writer);
				break;
				// This case writes a positive 500, while its neighbours write -501 and below. The
				// reading side must map 500 back to this member, or it will not decode to the same
				// value.
				case PACKETRESULT.NOT_VALIDATE_AT_DB:
				ProtoWriter.WriteInt32(500, writer);
				break;
				case PACKETRESULT.LIMIT_CLIENT_VERION:
				ProtoWriter.WriteInt32(-501, writer);
				break;
				case PACKETRESULT.ALREADY_MAX_COUNT_PORTAL:
				ProtoWriter.WriteInt32(-502, writer);
				break;
				case PACKETRESULT.LINK_PORTAL_ERROR:
				ProtoWriter.WriteInt32(-503, writer);
				break;
				case PACKETRESULT.BAN_JOIN_CHANNEL:
				ProtoWriter.WriteInt32(-504, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_EXP:
				ProtoWriter.WriteInt32(-505, writer);
				break;
				case PACKETRESULT.USER_LIMIT_COUNT:
				ProtoWriter.WriteInt32(-506, writer);
				break;
				case PACKETRESULT.RESERVED_SESSION:
				ProtoWriter.WriteInt32(-507, writer);
				break;
				case PACKETRESULT.NOT_EXIST_BLESS_OWNER:
				ProtoWriter.WriteInt32(-600, writer);
				break;
				case PACKETRESULT.BLESS_REMAIN_TIME:
				ProtoWriter.WriteInt32(-700, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_ENERGY:
				ProtoWriter.WriteInt32(-800, writer);
				break;
				case PACKETRESULT.GET_REWARD_LIMIT:
				ProtoWriter.WriteInt32(-801, writer);
				break;
				case PACKETRESULT.EXCEED_REWARD_LIMIT:
				ProtoWriter.WriteInt32(-802, writer);
				break;
				case PACKETRESULT.ALREADY_START_QUEST:
				ProtoWriter.WriteInt32(-803, writer);
				break;
				case PACKETRESULT.NOT_REWARD_TIME:
				ProtoWriter.WriteInt32(-804, writer);
				break;
				case PACKETRESULT.LOCK_NOT_BUY_FOOD:
				ProtoWriter.WriteInt32(-900, writer);
				break;
				case PACKETRESULT.NOT_BUY_FOOD:
				ProtoWriter.WriteInt32(-901, writer);
				break;
				case PACKETRESULT.NOT_CHECK_BUY_SLOT_STATE:
				ProtoWriter.WriteInt32(-902, writer);
				break;
				case PACKETRESULT.NOT_EXIST_REGISTERED_SLOT_ID:
				ProtoWriter.WriteInt32(-903, writer);
				break;
				case PACKETRESULT.INVALID_PARTY_MEMBER:
				ProtoWriter.WriteInt32(-1000, writer);
				break;
				case PACKETRESULT.INVALID_CLASS_TYPE:
				ProtoWriter.WriteInt32(-1010, writer);
				break;
				case PACKETRESULT.INVALID_SKIN_TYPE:
				ProtoWriter.WriteInt32(-1011, writer);
				break;
				case PACKETRESULT.INVAILD_ITEM:
				ProtoWriter.WriteInt32(-1110, writer);
				break;
				case PACKETRESULT.NOT_EXIST_ITEM:
				ProtoWriter.WriteInt32(-1111, writer);
				break;
				case PACKETRESULT.NOT_AVAILABLE:
				ProtoWriter.WriteInt32(-1112, writer);
				break;
				case PACKETRESULT.BOUND_TO_CHARACTER:
				ProtoWriter.WriteInt32(-1113, writer);
				break;
				case PACKETRESULT.NOT_ENUGH_HP:
				ProtoWriter.WriteInt32(-1120, writer);
				break;
				case PACKETRESULT.STUN_STATE:
				ProtoWriter.WriteInt32(-1130, writer);
				break;
				case PACKETRESULT.INVAILD_DISTANCE_BUY:
				ProtoWriter.WriteInt32(-1140, writer);
				break;
				case PACKETRESULT.NOT_BUY_ITEM:
				ProtoWriter.WriteInt32(-1141, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_MANA:
				ProtoWriter.WriteInt32(-1150, writer);
				break;
				case PACKETRESULT.INVALID_USE_BEHAVIOR:
				ProtoWriter.WriteInt32(-1160, writer);
				break;
				case PACKETRESULT.USED_ITEM:
				ProtoWriter.WriteInt32(-1161, writer);
				break;
				case PACKETRESULT.USE_LIMIT_COUNT:
				ProtoWriter.WriteInt32(-1162, writer);
				break;
				case PACKETRESULT.INVALID_EQUIP_BEHAVIOR:
				ProtoWriter.WriteInt32(-1170, writer);
				break;
				case PACKETRESULT.EQUIPPED_ITEM:
				ProtoWriter.WriteInt32(-1171, writer);
				break;
				case PACKETRESULT.EXCEEDANCE_EQUIP_COUNT:
				ProtoWriter.WriteInt32(-1172, writer);
				break;
				case PACKETRESULT.INVALID_LEVLE_EQUIPMENT:
				ProtoWriter.WriteInt32(-1173, writer);
				break;
				case PACKETRESULT.NOT_POSSESSION:
				ProtoWriter.WriteInt32(-1174, writer);
				break;
				case PACKETRESULT.BLOCK_HOME_ALL:
				ProtoWriter.WriteInt32(-1175, writer);
				break;
				case PACKETRESULT.INVALID_CHANGE_POSITION:
				ProtoWriter.WriteInt32(-1176, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_DLG:
				ProtoWriter.WriteInt32(-1180, writer);
				break;
				case PACKETRESULT.OVERFLOW:
				ProtoWriter.WriteInt32(-1181, writer);
				break;
				case PACKETRESULT.INVALID_STORE_SELL_TYPE:
				ProtoWriter.WriteInt32(-1190, writer);
				break;
				case PACKETRESULT.NOT_SELL_ITEM:
				ProtoWriter.WriteInt32(-1191, writer);
				break;
				case PACKETRESULT.ALREADY_JOIN:
				ProtoWriter.WriteInt32(-1200, writer);
				break;
				case PACKETRESULT.NOT_JOIN:
				ProtoWriter.WriteInt32(-1201, writer);
				break;
				case PACKETRESULT.INVALID_QUICK_SLOT_TYPE:
				ProtoWriter.WriteInt32(-1300, writer);
				break;
				case PACKETRESULT.INVALID_QUICK_SLOT_INDEX:
				ProtoWriter.WriteInt32(-1301, writer);
				break;
				case PACKETRESULT.DIFFERENT_QUICK_SLOT_CHARDATA_TYPE:
				ProtoWriter.WriteInt32(-1302, writer);
				break;
				case PACKETRESULT.NOT_ENOUGH_SKILL_POINT:
				ProtoWriter.WriteInt32(-1303, writer);
				break;
				case PACKETRESULT.INVALID_STORAGE_SELL_TYPE:
				ProtoWriter.WriteInt32(-1400, writer);
				break;
				case PACKETRESULT.NOT_SELL_STORAGE_ITEM:
				ProtoWriter.WriteInt32(-1401, writer);
				break;
				case PACKETRESULT.NOT_OWN_STORGE_ITEM:
				ProtoWriter.WriteInt32(-1402, writer);
				break;
				case PACKETRESULT.INVALID_CHANNEL_INFO:
				ProtoWriter.WriteInt32(-1500, writer);
				break;
				case PACKETRESULT.DISSATISFY_REQUEST:
				ProtoWriter.WriteInt32(-1600, writer);
				break;
				case PACKETRESULT.DO_NOT_ALLOW_USER_PARTY_INVITE:
				ProtoWriter.WriteInt32(-1700, writer);
				break;
				case PACKETRESULT.ALREADY_PARTY_OTHER:
				ProtoWriter.WriteInt32(-1701, writer);
				break;
				case PACKETRESULT.NOT_EXIST_INVITE_INFO:
				ProtoWriter.WriteInt32(-1702, writer);
				break;
				case PACKETRESULT.NOT_ALLOW_PARTY_INVITE_ON_NOTIFY_ITEM:
				ProtoWriter.WriteInt32(-1800, writer);
				break;
				case PACKETRESULT.INVALID_ADD_FRIEND:
				ProtoWriter.WriteInt32(-1900, writer);
				break;
				case PACKETRESULT.OVER_MAX_FRIEND_COUNT:
				ProtoWriter.WriteInt32(-1901, writer);
				break;
				case PACKETRESULT.OVER_OPPOSITE_MAX_FRIEND_COUNT:
				ProtoWriter.WriteInt32(-1902, writer);
				break;
				case PACKETRESULT.NOT_READIED_DATA:
				ProtoWriter.WriteInt32(-2000, writer);
				break;
				case PACKETRESULT.ALREADY_READY:
				ProtoWriter.WriteInt32(-2001, writer);
				break;
				case PACKETRESULT.ALREADY_AROUND_OBJECT:
				ProtoWriter.WriteInt32(-2100, writer);
				break;
				case PACKETRESULT.INVALID_EQUIP_MODE:
				ProtoWriter.WriteInt32(-2200, writer);
				break;
				case PACKETRESULT.NOT_ALLOW_MOVE:
				ProtoWriter.WriteInt32(-2300, writer);
				break;
				case PACKETRESULT.INSUFFICIENCY_BID_GOLD:
				ProtoWriter.WriteInt32(-2400, writer);
				break;
				case PACKETRESULT.AUCTION_POINT_OUT_OF_RANGE:
				ProtoWriter.WriteInt32(-2500, writer);
				break;
				case PACKETRESULT.AUCTION_PRICE_OUT_OF_RANGE:
				ProtoWriter.WriteInt32(-2501, writer);
				break;
				case PACKETRESULT.INVALID_AUCTION_CLASS_TYPE:
				ProtoWriter.WriteInt32(-2502, writer);
				break;
				case PACKETRESULT.INVALID_AUCTION_CRAFT_TYPE:
				ProtoWriter.WriteInt32(-2503, writer);
				break;
				case PACKETRESULT.INVALID_AUCTION_RARE_TYPE:
				ProtoWriter.WriteInt32(-2504, writer);
				break;
				case PACKETRESULT.AF_ALREADY_TRADING:
				ProtoWriter.WriteInt32(-2505, writer);
				break;
				case PACKETRESULT.AF_CANT_TRADE_ITEM:
				ProtoWriter.WriteInt32(-2506, writer);
				break;
				case PACKETRESULT.NOT_TRADE_ITEM:
				ProtoWriter.WriteInt32(-2600, writer);
				break;
				case PACKETRESULT.INVALID_ITEM_CONDITION:
				ProtoWriter.WriteInt32(-2700, writer);
				break;
				case PACKETRESULT.ITEM_OUT_OF_DURABILITY:
				ProtoWriter.WriteInt32(-2701, writer);
				break;
				// These three write -2072 to -2074, which fall between the -2000 and -2100 codes
				// rather than after -2701. Any new code must avoid them as well as the other
				// values in this switch.
				case PACKETRESULT.NOT_ENOUGH_PARTNER:
				ProtoWriter.WriteInt32(-2072, writer);
				break;
				case PACKETRESULT.NOT_EXIST_PARTNER_SKILL:
				ProtoWriter.WriteInt32(-2073, writer);
				break;
				case PACKETRESULT.FULL_PARTNER_SLOT:
				ProtoWriter.WriteInt32(-2074, writer);
				break;
				case PACKETRESULT.INVALID_EXCHANGE_TARGET:
				ProtoWriter.WriteInt32(-2800, writer);
				break;
				case PACKETRESULT.EMPTY_ITEM_NO_TIME:
				ProtoWriter.WriteInt32(-2900, writer);
				break;
				case PACKETRESULT.MINOR_CANT_ATTEND:
				ProtoWriter.WriteInt32(-2901, writer);
				break;
				case PACKETRESULT.ANOTHER_MAP:
				ProtoWriter.WriteInt32(-2902, writer);
				break;
				case PACKETRESULT.ALREADY_RESERVE:
				ProtoWriter.WriteInt32(-2903, writer);
				break;
				case PACKETRESULT.ALREADY_PROCEEDING:
				ProtoWriter.WriteInt32(-2904, writer);
				break;
				case PACKETRESULT.FULL_MEMBER:
				ProtoWriter.WriteInt32(-2905, writer);
				break;
				case PACKETRESULT.CAN_NOT_ENTER_LACK_OF_ITEM:
				ProtoWriter.WriteInt32(-2906, writer);
				break;
				case PACKETRESULT.LACK_CUR_LEVEL:
				ProtoWriter.WriteInt32(-2907, writer);
				break;
				case PACKETRESULT.LACK_MAX_LEVEL:
				ProtoWriter.WriteInt32(-2908, writer);
				break;
				case PACKETRESULT.LACK_MIN_LEVEL:
				ProtoWriter.WriteInt32(-2909, writer);
				break;
				case PACKETRESULT.LACK_CUR_TIER:
				ProtoWriter.WriteInt32(-2910, writer);
				break;
				case PACKETRESULT.LACK_MAX_TIER:
				ProtoWriter.WriteInt32(-2911, writer);
				break;
				case PACKETRESULT.LACK_MIN_TIER:
				ProtoWriter.WriteInt32(-2912, writer);
				break;
				case PACKETRESULT.LACK_INFAMY_LEVEL:
				ProtoWriter.WriteInt32(-2913, writer);
				break;
				case PACKETRESULT.NOT_CLEAR_PARTY_QUEST:
				ProtoWriter.WriteInt32(-2914, writer);
				break;
				case PACKETRESULT.LACK_TOTAL_LEVEL:
				ProtoWriter.WriteInt32(-2915, writer);
				break;
				case PACKETRESULT.MAX_LOCK_MAKING:
				ProtoWriter.WriteInt32(-3000, writer);
				break;
				case PACKETRESULT.INVALID_GOLEM_BUILD_PARTS_TYPE:
				ProtoWriter.WriteInt32(-3001, writer);
				break;
				case PACKETRESULT.EMPTY_GOLEM_BUILD_SLOT:
				ProtoWriter.WriteInt32(-3002, writer);
				break;
				case PACKETRESULT.CAN_NOT_GOLEM_BUILD_WHILE_WORKING:
				ProtoWriter.WriteInt32(-3003, writer);
				break;
				case PACKETRESULT.GOLEM_BUILE_SLOT_CALC_ERROR:
				ProtoWriter.WriteInt32(-3004, writer);
				break;
				case PACKETRESULT.EMPTY_GOLEM_SKIN_SLOT:
				ProtoWriter.WriteInt32(-3005, writer);
				break;
				case PACKETRESULT.CAN_NOT_ACTIVATE_GOLEM_SKIN:
				ProtoWriter.WriteInt32(-3006, writer);
				break;
				case PACKETRESULT.ALWAYS_ACTIVATION_GOLEM_SKIN:
				ProtoWriter.WriteInt32(-3007, writer);
				break;
				case PACKETRESULT.TIME_OVER_GOLEM_SKIN:
				ProtoWriter.WriteInt32(-3008, writer);
				break;
				case PACKETRESULT.INVALID_RENAME_GOLEM:
				ProtoWriter.WriteInt32(-3009, writer);
				break;
				case PACKETRESULT.ALERADY_LIKE:
				ProtoWriter.WriteInt32(-3100, writer);
				break;
				case PACKETRESULT.ALERADY_DISLIKE:
				ProtoWriter.WriteInt32(-3101, writer);
				break;
				case PACKETRESULT.NOT_FOUND_RATE_ITEM:
				ProtoWriter.WriteInt32(-3102, writer);
				break;
				case PACKETRESULT.ALREADY_DECLARE:
				ProtoWriter.WriteInt32(-3200, writer);
				break;
				// Any enum value without a case, including an undefined cast integer or a newly
				// added member, throws here. So every new PACKETRESULT member needs a case before
				// it can be sent in this reply.
				default:
				ProtoWriter.ThrowEnumException(writer, result);
				break;
			}
			// Wallet is optional. When it is null, field 2 is omitted entirely, and a reader sees
			// no wallet rather than an empty one.
			Wallet wallet = obj.wallet;
			if (wallet != null)
			{
				// The wallet is written as a length-prefixed embedded message. StartSubItem and
				// EndSubItem must stay paired around the nested Write, so the length can be filled
				// in once the wallet's bytes are known.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(wallet, writer);
				// Overload resolution picks the Wallet serializer, not this method. The wallet's
				// own Write applies its own field rules inside the sub-item.
				Write(wallet, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			// Zero is treated as the default and left out, so a reader that finds no field 3 must
			// assume 0 slots. Negative counts are still written, each as a ten-byte varint.
			int num = obj.have_slot;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
			// Appended last, so any unknown fields kept from an earlier read are passed back out
			// after the known fields. When nothing was kept, this writes nothing.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
