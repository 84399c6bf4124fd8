/*
 * Serializes an RReinforceItem message into a protobuf stream through the caller's ProtoWriter,
 * writing fields in tag order 1 to 6. Field 1 is the result code, written as a varint only if it
 * is in a fixed set of accepted values. Fields 2 to 6 are nested messages: each is wrapped in a
 * StartSubItem/EndSubItem pair and serialized by the matching Write overload of this partial
 * class. Fields left unknown when the message was read are appended last.
 */
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	private static void Write(dystopia.protocol.inventory.RReinforceItem obj, global::ProtoBuf.ProtoWriter writer)
	{
		// An exact type match is required, so an instance of any subclass is rejected instead of
		// being written with fields this method does not know about.
		if (obj.GetType() != typeof(dystopia.protocol.inventory.RReinforceItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.inventory.RReinforceItem), obj.GetType());
		}
		dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
		// The header is written before the value is checked, so an unaccepted result throws after
		// tag 1 is already in the stream, leaving the output incomplete.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// The enum is checked against the listed integers rather than its declared members: for
		// example, -3 is written, while -4 falls to default and throws. Negative values like these
		// take ten bytes each as a varint.
		switch ((int)result)
		{
			case 0:
			case -1:
			case -2:
			case -3:
			case -10:
			case -11:
			case -12:
			case -13:
			case -14:
			case -15:
			case -16:
			case -17:
			case -18:
			case -19:
			case -20:
			case -21:
			case -22:
			case -23:
			case -24:
			case -25:
			case -26:
			case -27:
			case -28:
			case -29:
			case -30:
			case -31:
			case -32:
			case -33:
			case -34:
			case -35:
			case -36:
			case -37:
			case -38:
			case -100:
			case -101:
			case -200:
			case -201:
			case -300:
			case -301:
			case -302:
			case -303:
			case -304:
			case -305:
			case -400:
			case -401:
			case -402:
			case 500:
			case -501:
			case -502:
			case -503:
			case -504:
			case -505:
			case -506:
			case -507:
			case -600:
			case -700:
			case -800:
			case -801:
			case -802:
			case -803:
			case -804:
			case -900:
			case -901:
			case -902:
			case -903:
			case -1000:
			case -1010:
			case -1011:
			case -1110:
			case -1111:
			case -1112:
			case -1113:
			case -1120:
			case -1130:
			case -1140:
			case -1141:
			case -1150:
			case -1160:
			case -1161:
			case -1162:
			case -1170:
			case -1171:
			case -1172:
			case -1173:
			case -1174:
			case -1175:
			case -1176:
			case -1180:
			case -1181:
			case -1190:
			case -1191:
			case -1200:
			case -1201:
			case -1300:
			case -1301:
			case -1302:
			case -1303:
			case -1400:
			case -1401:
			case -1402:
			case -1500:
			case -1600:
			case -1700:
			case -1701:
			case -1702:
			case -1800:
			case -1900:
			case -1901:
			case -1902:
			case -2000:
			case -2001:
			case -2100:
			case -2200:
			case -2300:
			case -2400:
			case -2500:
			case -2501:
			case -2502:
			case -2503:
			case -2504:
			case -2505:
			case -2506:
			case -2600:
			case -2700:
			case -2701:
			case -2072:
			case -2073:
			case -2074:
			case -2800:
			case -2900:
			case -2901:
			case -2902:
			case -2903:
			case -2904:
			case -2905:
			case -2906:
			case -2907:
			case -2908:
			case -2909:
			case -2910:
			case -2911:
			case -2912:
			case -2913:
			case -2914:
			case -2915:
			case -3000:
			case -3001:
			case -3002:
			case -3003:
			case -3004:
			case -3005:
			case -3006:
			case -3007:
			case -3008:
			case -3009:
			case -3100:
			case -3101:
			case -3102:
			case -3200:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)result, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
				break;
		}
		dystopia.protocol.item.Item reinforce_item = obj.reinforce_item;
		// A null sub-message is omitted entirely, with no header, so a reader leaves the field
		// unset.
		if (reinforce_item != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// The token from StartSubItem must reach the matching EndSubItem, which fills in the
			// length prefix that the String wire type needs. The nested Write has to run between
			// the two calls.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)reinforce_item, writer);
			Write(reinforce_item, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		List<dystopia.protocol.item.Item> success_material_items = obj.success_material_items;
		// Repeated fields are written unpacked, with one header and one length-prefixed body per
		// element. A null list and an empty list produce identical output.
		if (success_material_items != null)
		{
			foreach (dystopia.protocol.item.Item item in success_material_items)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
				Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<dystopia.protocol.item.Item> rest_material_items = obj.rest_material_items;
		if (rest_material_items != null)
		{
			// These elements go under tag 4, kept apart from the tag 3 items above, so a reader
			// can tell the two lists apart.
			foreach (dystopia.protocol.item.Item item2 in rest_material_items)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)item2, writer);
				Write(item2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		dystopia.protocol.constant.Wallet wallet = obj.wallet;
		if (wallet != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)wallet, writer);
			Write(wallet, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Quests use the same repeated layout under tag 6, each serialized by the Quest overload
		// of Write.
		List<dystopia.protocol.quest.Quest> quests = obj.quests;
		if (quests != null)
		{
			foreach (dystopia.protocol.quest.Quest quest in quests)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)quest, writer);
				Write(quest, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Extension data comes after every known field, so any unrecognized fields kept on the
		// object are sent back out unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
}
