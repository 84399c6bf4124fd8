/*
 * Serializes one RMyinfo message into the protobuf wire format through a ProtoWriter, writing
 * fields in ascending order from 1 to 18. The result enum is always written as field 1, and any
 * value outside its listed set aborts the write. The remaining fields are skipped when they hold
 * their default: null references, zero integers, false flags and null or empty strings. Each
 * nested message is wrapped in a StartSubItem/EndSubItem pair, and its body is written by the
 * matching Write overload of this partial class. Repeated fields get one header per element, and
 * any extension data held on the message is appended last.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// Writes every field of the message straight into the writer's current position. Field headers
	/// and values must be emitted in matching pairs: a header followed by anything other than its
	/// value would corrupt the stream for every field after it.
	/// </summary>
	private static void Write(dystopia.protocol.login.RMyinfo message, ProtoWriter writer)
	{
		// The check compares exact runtime types, so an instance of a class derived from RMyinfo
		// is rejected instead of being written with only its base fields. The guard runs before
		// any bytes are written, so a rejected message leaves the writer unchanged.
		if (message.GetType() != typeof(dystopia.protocol.login.RMyinfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.RMyinfo), message.GetType());
		}
		// Copied into a local once so that the switch and the default branch's exception both see
		// the same value.
		dystopia.protocol.packetresult.PACKETRESULT result = message.result;
		// Field 1 is written unconditionally, unlike the later scalar fields, so a result of 0
		// still produces a tag and a zero byte on the wire. The header goes out before the switch,
		// which means the default branch throws after the tag is already in the writer.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each listed enum value is written as the same number cast to int. For example, a result
		// of -1010 goes through WriteInt32(-1010), and because it is a negative int32 written as a
		// varint it takes ten bytes on the wire. A result of 0 takes a single byte. Adding a
		// member to the enum without adding a case here makes that member fall into the default
		// branch and throw.
		switch (result)
		{
		case (dystopia.protocol.packetresult.PACKETRESULT)0:
			ProtoWriter.WriteInt32(0, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1):
			ProtoWriter.WriteInt32(-1, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2):
			ProtoWriter.WriteInt32(-2, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3):
			ProtoWriter.WriteInt32(-3, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-10):
			ProtoWriter.WriteInt32(-10, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-11):
			ProtoWriter.WriteInt32(-11, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-12):
			ProtoWriter.WriteInt32(-12, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-13):
			ProtoWriter.WriteInt32(-13, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-14):
			ProtoWriter.WriteInt32(-14, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-15):
			ProtoWriter.WriteInt32(-15, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-16):
			ProtoWriter.WriteInt32(-16, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-17):
			ProtoWriter.WriteInt32(-17, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-18):
			ProtoWriter.WriteInt32(-18, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-19):
			ProtoWriter.WriteInt32(-19, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-20):
			ProtoWriter.WriteInt32(-20, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-21):
			ProtoWriter.WriteInt32(-21, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-22):
			ProtoWriter.WriteInt32(-22, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-23):
			ProtoWriter.WriteInt32(-23, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-24):
			ProtoWriter.WriteInt32(-24, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-25):
			ProtoWriter.WriteInt32(-25, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-26):
			ProtoWriter.WriteInt32(-26, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-27):
			ProtoWriter.WriteInt32(-27, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-28):
			ProtoWriter.WriteInt32(-28, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-29):
			ProtoWriter.WriteInt32(-29, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-30):
			ProtoWriter.WriteInt32(-30, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-31):
			ProtoWriter.WriteInt32(-31, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-32):
			ProtoWriter.WriteInt32(-32, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-33):
			ProtoWriter.WriteInt32(-33, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-34):
			ProtoWriter.WriteInt32(-34, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-35):
			ProtoWriter.WriteInt32(-35, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-36):
			ProtoWriter.WriteInt32(-36, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-37):
			ProtoWriter.WriteInt32(-37, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-38):
			ProtoWriter.WriteInt32(-38, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-100):
			ProtoWriter.WriteInt32(-100, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-101):
			ProtoWriter.WriteInt32(-101, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-200):
			ProtoWriter.WriteInt32(-200, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-201):
			ProtoWriter.WriteInt32(-201, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-300):
			ProtoWriter.WriteInt32(-300, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-301):
			ProtoWriter.WriteInt32(-301, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-302):
			ProtoWriter.WriteInt32(-302, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-303):
			ProtoWriter.WriteInt32(-303, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-304):
			ProtoWriter.WriteInt32(-304, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-305):
			ProtoWriter.WriteInt32(-305, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-400):
			ProtoWriter.WriteInt32(-400, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-401):
			ProtoWriter.WriteInt32(-401, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-402):
			ProtoWriter.WriteInt32(-402, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)500:
			ProtoWriter.WriteInt32(500, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-501):
			ProtoWriter.WriteInt32(-501, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-502):
			ProtoWriter.WriteInt32(-502, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-503):
			ProtoWriter.WriteInt32(-503, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-504):
			ProtoWriter.WriteInt32(-504, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-505):
			ProtoWriter.WriteInt32(-505, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-506):
			ProtoWriter.WriteInt32(-506, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-507):
			ProtoWriter.WriteInt32(-507, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-600):
			ProtoWriter.WriteInt32(-600, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-700):
			ProtoWriter.WriteInt32(-700, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-800):
			ProtoWriter.WriteInt32(-800, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-801):
			ProtoWriter.WriteInt32(-801, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-802):
			ProtoWriter.WriteInt32(-802, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-803):
			ProtoWriter.WriteInt32(-803, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-804):
			ProtoWriter.WriteInt32(-804, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-900):
			ProtoWriter.WriteInt32(-900, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-901):
			ProtoWriter.WriteInt32(-901, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-902):
			ProtoWriter.WriteInt32(-902, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-903):
			ProtoWriter.WriteInt32(-903, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1000):
			ProtoWriter.WriteInt32(-1000, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1010):
			ProtoWriter.WriteInt32(-1010, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1011):
			ProtoWriter.WriteInt32(-1011, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1110):
			ProtoWriter.WriteInt32(-1110, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1111):
			ProtoWriter.WriteInt32(-1111, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1112):
			ProtoWriter.WriteInt32(-1112, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1113):
			ProtoWriter.WriteInt32(-1113, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1120):
			ProtoWriter.WriteInt32(-1120, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1130):
			ProtoWriter.WriteInt32(-1130, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1140):
			ProtoWriter.WriteInt32(-1140, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1141):
			ProtoWriter.WriteInt32(-1141, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1150):
			ProtoWriter.WriteInt32(-1150, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1160):
			ProtoWriter.WriteInt32(-1160, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1161):
			ProtoWriter.WriteInt32(-1161, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1162):
			ProtoWriter.WriteInt32(-1162, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1170):
			ProtoWriter.WriteInt32(-1170, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1171):
			ProtoWriter.WriteInt32(-1171, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1172):
			ProtoWriter.WriteInt32(-1172, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1173):
			ProtoWriter.WriteInt32(-1173, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1174):
			ProtoWriter.WriteInt32(-1174, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1175):
			ProtoWriter.WriteInt32(-1175, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1176):
			ProtoWriter.WriteInt32(-1176, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1180):
			ProtoWriter.WriteInt32(-1180, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1181):
			ProtoWriter.WriteInt32(-1181, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1190):
			ProtoWriter.WriteInt32(-1190, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1191):
			ProtoWriter.WriteInt32(-1191, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1200):
			ProtoWriter.WriteInt32(-1200, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1201):
			ProtoWriter.WriteInt32(-1201, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1300):
			ProtoWriter.WriteInt32(-1300, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1301):
			ProtoWriter.WriteInt32(-1301, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1302):
			ProtoWriter.WriteInt32(-1302, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1303):
			ProtoWriter.WriteInt32(-1303, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1400):
			ProtoWriter.WriteInt32(-1400, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1401):
			ProtoWriter.WriteInt32(-1401, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1402):
			ProtoWriter.WriteInt32(-1402, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1500):
			ProtoWriter.WriteInt32(-1500, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1600):
			ProtoWriter.WriteInt32(-1600, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1700):
			ProtoWriter.WriteInt32(-1700, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1701):
			ProtoWriter.WriteInt32(-1701, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1702):
			ProtoWriter.WriteInt32(-1702, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1800):
			ProtoWriter.WriteInt32(-1800, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1900):
			ProtoWriter.WriteInt32(-1900, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1901):
			ProtoWriter.WriteInt32(-1901, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-1902):
			ProtoWriter.WriteInt32(-1902, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2000):
			ProtoWriter.WriteInt32(-2000, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2001):
			ProtoWriter.WriteInt32(-2001, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2100):
			ProtoWriter.WriteInt32(-2100, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2200):
			ProtoWriter.WriteInt32(-2200, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2300):
			ProtoWriter.WriteInt32(-2300, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2400):
			ProtoWriter.WriteInt32(-2400, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2500):
			ProtoWriter.WriteInt32(-2500, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2501):
			ProtoWriter.WriteInt32(-2501, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2502):
			ProtoWriter.WriteInt32(-2502, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2503):
			ProtoWriter.WriteInt32(-2503, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2504):
			ProtoWriter.WriteInt32(-2504, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2505):
			ProtoWriter.WriteInt32(-2505, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2506):
			ProtoWriter.WriteInt32(-2506, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2600):
			ProtoWriter.WriteInt32(-2600, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2700):
			ProtoWriter.WriteInt32(-2700, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2701):
			ProtoWriter.WriteInt32(-2701, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2072):
			ProtoWriter.WriteInt32(-2072, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2073):
			ProtoWriter.WriteInt32(-2073, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2074):
			ProtoWriter.WriteInt32(-2074, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2800):
			ProtoWriter.WriteInt32(-2800, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2900):
			ProtoWriter.WriteInt32(-2900, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2901):
			ProtoWriter.WriteInt32(-2901, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2902):
			ProtoWriter.WriteInt32(-2902, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2903):
			ProtoWriter.WriteInt32(-2903, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2904):
			ProtoWriter.WriteInt32(-2904, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2905):
			ProtoWriter.WriteInt32(-2905, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2906):
			ProtoWriter.WriteInt32(-2906, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2907):
			ProtoWriter.WriteInt32(-2907, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2908):
			ProtoWriter.WriteInt32(-2908, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2909):
			ProtoWriter.WriteInt32(-2909, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2910):
			ProtoWriter.WriteInt32(-2910, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2911):
			ProtoWriter.WriteInt32(-2911, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2912):
			ProtoWriter.WriteInt32(-2912, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2913):
			ProtoWriter.WriteInt32(-2913, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2914):
			ProtoWriter.WriteInt32(-2914, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-2915):
			ProtoWriter.WriteInt32(-2915, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3000):
			ProtoWriter.WriteInt32(-3000, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3001):
			ProtoWriter.WriteInt32(-3001, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3002):
			ProtoWriter.WriteInt32(-3002, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3003):
			ProtoWriter.WriteInt32(-3003, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3004):
			ProtoWriter.WriteInt32(-3004, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3005):
			ProtoWriter.WriteInt32(-3005, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3006):
			ProtoWriter.WriteInt32(-3006, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3007):
			ProtoWriter.WriteInt32(-3007, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3008):
			ProtoWriter.WriteInt32(-3008, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3009):
			ProtoWriter.WriteInt32(-3009, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3100):
			ProtoWriter.WriteInt32(-3100, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3101):
			ProtoWriter.WriteInt32(-3101, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3102):
			ProtoWriter.WriteInt32(-3102, writer);
			break;

		case (dystopia.protocol.packetresult.PACKETRESULT)(-3200):
			ProtoWriter.WriteInt32(-3200, writer);
			break;

		// Any value not listed above, such as an integer cast into the enum type, throws through
		// ThrowEnumException. That stops the whole message rather than writing an unrecognised
		// number.
		default:
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		// Field 2 is a length-delimited nested message. A null wallet omits the field entirely, so
		// a reader sees it as absent rather than as an empty message.
		dystopia.protocol.constant.Wallet wallet = message.wallet;
		if (wallet != null)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// StartSubItem returns a token that EndSubItem uses to close the length-delimited
			// block after the nested body is written. Pairs must close in the reverse order of
			// opening, so the nested Write call has to finish before this token is ended.
			SubItemToken walletToken = ProtoWriter.StartSubItem(wallet, writer);
			// Overload resolution on the Wallet type selects the wallet writer of this partial
			// class. That writer puts the wallet's own fields inside the sub-item opened just
			// above.
			Write(wallet, writer);
			ProtoWriter.EndSubItem(walletToken, writer);
		}
		// Field 3 follows the same null-skip and sub-item pattern as the wallet, with the
		// character writer producing the body.
		dystopia.protocol.character.Character character = message.character;
		if (character != null)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			SubItemToken characterToken = ProtoWriter.StartSubItem(character, writer);
			Write(character, writer);
			ProtoWriter.EndSubItem(characterToken, writer);
		}
		// Field 4 follows the same null-skip and sub-item pattern, with the inventory body written
		// by its own overload between the two token calls.
		dystopia.protocol.inventory.Inventory inventory = message.inventory;
		if (inventory != null)
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			SubItemToken inventoryToken = ProtoWriter.StartSubItem(inventory, writer);
			Write(inventory, writer);
			ProtoWriter.EndSubItem(inventoryToken, writer);
		}
		// Field 5 is repeated, and each quest becomes a separate tag-plus-sub-message record. A
		// null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		List<dystopia.protocol.quest.Quest> quests = message.quests;
		if (quests != null)
		{
			// The local alias only feeds the foreach. An element that is null would reach
			// StartSubItem and the nested writer as null.
			List<dystopia.protocol.quest.Quest> questList = quests;
			foreach (dystopia.protocol.quest.Quest quest in questList)
			{
				// The header is written inside the loop, so three quests produce three field-5
				// records in list order. Readers merge these back into a list in the same order.
				ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				SubItemToken questToken = ProtoWriter.StartSubItem(quest, writer);
				Write(quest, writer);
				ProtoWriter.EndSubItem(questToken, writer);
			}
		}
		// Field 6 carries the simulation info as a nested message and is skipped when null.
		dystopia.protocol.login.SimulationInfo simulationInfo = message.simulation_info;
		if (simulationInfo != null)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			SubItemToken simulationToken = ProtoWriter.StartSubItem(simulationInfo, writer);
			Write(simulationInfo, writer);
			ProtoWriter.EndSubItem(simulationToken, writer);
		}
		// Field 7 carries the synapse inventory as a nested message and is skipped when null,
		// following the same token pairing as the fields above.
		dystopia.protocol.synapseinventory.SynapseInventory synapseInventory = message.synapse_inventory;
		if (synapseInventory != null)
		{
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			SubItemToken synapseToken = ProtoWriter.StartSubItem(synapseInventory, writer);
			Write(synapseInventory, writer);
			ProtoWriter.EndSubItem(synapseToken, writer);
		}
		// Field 8 repeats once per research entry, in the same way as quests. Each element is
		// opened, written and closed before the next header is emitted.
		List<dystopia.protocol.research.Research> researchs = message.researchs;
		if (researchs != null)
		{
			List<dystopia.protocol.research.Research> researchList = researchs;
			foreach (dystopia.protocol.research.Research research in researchList)
			{
				ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				SubItemToken researchToken = ProtoWriter.StartSubItem(research, writer);
				Write(research, writer);
				ProtoWriter.EndSubItem(researchToken, writer);
			}
		}
		// Field 9 is written only when it is non-zero. A reader that treats a missing int32 as 0
		// rebuilds the same value, and the message stays shorter when the value is 0.
		int attendanceTime = message.attendance_time;
		if (attendanceTime != 0)
		{
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(attendanceTime, writer);
		}
		// Field 10 follows the same zero-skip rule as field 9. A value such as 5 is written as a
		// single varint byte after its tag.
		int attendanceSum = message.attendance_sum;
		if (attendanceSum != 0)
		{
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(attendanceSum, writer);
		}
		// Field 11 is omitted when the nickname is null or empty, so on the receiving side both
		// cases look like an absent string. A non-empty nickname is written with a length prefix
		// by WriteString.
		string nickname = message.nickname;
		if (nickname != null && !(nickname == ""))
		{
			ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(nickname, writer);
		}
		// Field 12 is written only when true. False is the default and produces no bytes, and true
		// is written as a varint of 1.
		bool challengeSeasonReward = message.challenge_season_reward;
		if (challengeSeasonReward)
		{
			ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(challengeSeasonReward, writer);
		}
		// Field 13 uses the same true-only rule as field 12, so a reader has to treat its absence
		// as false.
		bool duelSeasonReward = message.duel_season_reward;
		if (duelSeasonReward)
		{
			ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(duelSeasonReward, writer);
		}
		// Field 14 is another zero-skipped int32. A negative slot count would still be written,
		// taking the ten-byte varint form.
		int haveSlot = message.have_slot;
		if (haveSlot != 0)
		{
			ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(haveSlot, writer);
		}
		// Field 15 nests the training message under the same null-skip rule and
		// StartSubItem/EndSubItem pairing as the other single sub-messages.
		dystopia.protocol.training.Training training = message.training;
		if (training != null)
		{
			ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
			SubItemToken trainingToken = ProtoWriter.StartSubItem(training, writer);
			Write(training, writer);
			ProtoWriter.EndSubItem(trainingToken, writer);
		}
		// Field 16 writes one length-delimited record per stage, in list order. A null list is
		// skipped and an empty list writes nothing.
		List<dystopia.protocol.stage.Stage> stages = message.stages;
		if (stages != null)
		{
			List<dystopia.protocol.stage.Stage> stageList = stages;
			foreach (dystopia.protocol.stage.Stage stage in stageList)
			{
				ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
				SubItemToken stageToken = ProtoWriter.StartSubItem(stage, writer);
				Write(stage, writer);
				ProtoWriter.EndSubItem(stageToken, writer);
			}
		}
		// Field 17 writes one length-delimited record per other character, following the same
		// per-element header pattern as the other repeated message fields.
		List<dystopia.protocol.login.OtherCharacter> otherCharacters = message.other_characters;
		if (otherCharacters != null)
		{
			List<dystopia.protocol.login.OtherCharacter> otherCharacterList = otherCharacters;
			foreach (dystopia.protocol.login.OtherCharacter otherCharacter in otherCharacterList)
			{
				ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
				SubItemToken otherCharacterToken = ProtoWriter.StartSubItem(otherCharacter, writer);
				Write(otherCharacter, writer);
				ProtoWriter.EndSubItem(otherCharacterToken, writer);
			}
		}
		// Field 18 is written unpacked: every id gets its own varint header rather than one
		// length-prefixed block. The tag for field 18 with wire type 0 is (18 << 3) | 0 = 144,
		// which encodes as the two bytes 0x90 0x01. A list of [3, 7] therefore writes 0x90 0x01
		// 0x03 0x90 0x01 0x07.
		List<int> tutorialIds = message.complete_tutorial_ids;
		if (tutorialIds != null)
		{
			List<int> tutorialIdList = tutorialIds;
			foreach (int num in tutorialIdList)
			{
				// The header is repeated for each id because this loop writes no packed length
				// block. Zero ids are still written here, since the default skip applies only to
				// single scalar fields.
				ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(num, writer);
			}
		}
		// Appended after all known fields, this writes any extension data held on the message back
		// into the stream. Fields the message carried without mapping them to members are then
		// kept when it is written again.
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
