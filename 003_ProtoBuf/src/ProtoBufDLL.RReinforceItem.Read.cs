/*
 * Decodes a protobuf-net stream into a dystopia.protocol.inventory.RReinforceItem by reading field
 * headers until the message ends and dispatching on each field number. Field 1 is checked against
 * a fixed list of PACKETRESULT codes. Fields 2 and 5 merge single nested messages. Fields 3, 4 and
 * 6 collect runs of repeated nested messages. Unknown fields are kept as extension data. The
 * nested messages go to the Item, Wallet and Quest overloads of Read on ProtoBufDLL, so this
 * method depends on them and shares the same ProtoReader position with them.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
	/// <summary>
	/// Either merges the stream into an existing instance or builds one when instance is null, and
	/// returns the instance it used. The caller must position source at the start of this message,
	/// or inside its sub-item bounds when it is nested. The method returns when ReadFieldHeader
	/// reports no further header within those bounds.
	/// </summary>
	private static dystopia.protocol.inventory.RReinforceItem Read(dystopia.protocol.inventory.RReinforceItem instance, ProtoBuf.ProtoReader source)
	{
		// Holds the decoded enum across loop iterations; it starts at the enum's zero value and is
		// only copied to instance.result when a field 1 header is actually met, so a message
		// without field 1 leaves the existing result untouched.
		dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
		int field;
		// ReadFieldHeader yields the field number of the next key, or zero at the end of the
		// current message or sub-item, which ends the loop; wire types are left for the typed
		// reads below to check.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int fieldNumber;
			int value;
			ProtoBuf.SubItemToken subItemToken;
			// Fields may arrive in any order and may repeat; each case handles one occurrence, and
			// a scalar or sub-message field seen twice is simply processed twice.
			switch (field)
			{
			case 1:
			{
				// The object is created lazily on the first field rather than up front, so a
				// caller-supplied instance is reused and the allocation happens only once
				// whichever field comes first.
				if (instance == null)
				{
					instance = new dystopia.protocol.inventory.RReinforceItem();
					// Registers the new object with the reader so reference-tracked or nested
					// reads can resolve it; this must run before any sub-item is read into it.
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Field 1 is a plain int32 on the wire; for example, a value of -3 is read as -3
				// and selects the matching case below.
				value = source.ReadInt32();
				// Only the codes listed here are accepted; each case casts the same integer back
				// to PACKETRESULT, so the switch acts as a whitelist rather than a translation
				// table.
				switch (value)
				{
				case 0:
					result = (dystopia.protocol.packetresult.PACKETRESULT)0;
					break;
				case -1:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1);
					break;
				case -2:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2);
					break;
				case -3:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3);
					break;
				case -10:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-10);
					break;
				case -11:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-11);
					break;
				case -12:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-12);
					break;
				case -13:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-13);
					break;
				case -14:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-14);
					break;
				case -15:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-15);
					break;
				case -16:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-16);
					break;
				case -17:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-17);
					break;
				case -18:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-18);
					break;
				case -19:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-19);
					break;
				case -20:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-20);
					break;
				case -21:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-21);
					break;
				case -22:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-22);
					break;
				case -23:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-23);
					break;
				case -24:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-24);
					break;
				case -25:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-25);
					break;
				case -26:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-26);
					break;
				case -27:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-27);
					break;
				case -28:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-28);
					break;
				case -29:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-29);
					break;
				case -30:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-30);
					break;
				case -31:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-31);
					break;
				case -32:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-32);
					break;
				case -33:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-33);
					break;
				case -34:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-34);
					break;
				case -35:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-35);
					break;
				case -36:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-36);
					break;
				case -37:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-37);
					break;
				case -38:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-38);
					break;
				case -100:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-100);
					break;
				case -101:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-101);
					break;
				case -200:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-200);
					break;
				case -201:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-201);
					break;
				case -300:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-300);
					break;
				case -301:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-301);
					break;
				case -302:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-302);
					break;
				case -303:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-303);
					break;
				case -304:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-304);
					break;
				case -305:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-305);
					break;
				case -400:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-400);
					break;
				case -401:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-401);
					break;
				case -402:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-402);
					break;
				case 500:
					result = (dystopia.protocol.packetresult.PACKETRESULT)500;
					break;
				case -501:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-501);
					break;
				case -502:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-502);
					break;
				case -503:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-503);
					break;
				case -504:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-504);
					break;
				case -505:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-505);
					break;
				case -506:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-506);
					break;
				case -507:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-507);
					break;
				case -600:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-600);
					break;
				case -700:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-700);
					break;
				case -800:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-800);
					break;
				case -801:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-801);
					break;
				case -802:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-802);
					break;
				case -803:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-803);
					break;
				case -804:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-804);
					break;
				case -900:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-900);
					break;
				case -901:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-901);
					break;
				case -902:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-902);
					break;
				case -903:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-903);
					break;
				case -1000:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1000);
					break;
				case -1010:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1010);
					break;
				case -1011:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1011);
					break;
				case -1110:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1110);
					break;
				case -1111:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1111);
					break;
				case -1112:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1112);
					break;
				case -1113:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1113);
					break;
				case -1120:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1120);
					break;
				case -1130:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1130);
					break;
				case -1140:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1140);
					break;
				case -1141:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1141);
					break;
				case -1150:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1150);
					break;
				case -1160:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1160);
					break;
				case -1161:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1161);
					break;
				case -1162:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1162);
					break;
				case -1170:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1170);
					break;
				case -1171:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1171);
					break;
				case -1172:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1172);
					break;
				case -1173:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1173);
					break;
				case -1174:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1174);
					break;
				case -1175:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1175);
					break;
				case -1176:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1176);
					break;
				case -1180:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1180);
					break;
				case -1181:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1181);
					break;
				case -1190:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1190);
					break;
				case -1191:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1191);
					break;
				case -1200:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1200);
					break;
				case -1201:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1201);
					break;
				case -1300:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1300);
					break;
				case -1301:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1301);
					break;
				case -1302:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1302);
					break;
				case -1303:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1303);
					break;
				case -1400:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1400);
					break;
				case -1401:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1401);
					break;
				case -1402:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1402);
					break;
				case -1500:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1500);
					break;
				case -1600:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1600);
					break;
				case -1700:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1700);
					break;
				case -1701:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1701);
					break;
				case -1702:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1702);
					break;
				case -1800:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1800);
					break;
				case -1900:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1900);
					break;
				case -1901:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1901);
					break;
				case -1902:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-1902);
					break;
				case -2000:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2000);
					break;
				case -2001:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2001);
					break;
				case -2100:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2100);
					break;
				case -2200:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2200);
					break;
				case -2300:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2300);
					break;
				case -2400:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2400);
					break;
				case -2500:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2500);
					break;
				case -2501:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2501);
					break;
				case -2502:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2502);
					break;
				case -2503:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2503);
					break;
				case -2504:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2504);
					break;
				case -2505:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2505);
					break;
				case -2506:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2506);
					break;
				case -2600:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2600);
					break;
				case -2700:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2700);
					break;
				case -2701:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2701);
					break;
				case -2072:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2072);
					break;
				case -2073:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2073);
					break;
				case -2074:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2074);
					break;
				case -2800:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2800);
					break;
				case -2900:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2900);
					break;
				case -2901:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2901);
					break;
				case -2902:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2902);
					break;
				case -2903:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2903);
					break;
				case -2904:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2904);
					break;
				case -2905:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2905);
					break;
				case -2906:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2906);
					break;
				case -2907:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2907);
					break;
				case -2908:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2908);
					break;
				case -2909:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2909);
					break;
				case -2910:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2910);
					break;
				case -2911:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2911);
					break;
				case -2912:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2912);
					break;
				case -2913:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2913);
					break;
				case -2914:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2914);
					break;
				case -2915:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-2915);
					break;
				case -3000:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3000);
					break;
				case -3001:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3001);
					break;
				case -3002:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3002);
					break;
				case -3003:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3003);
					break;
				case -3004:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3004);
					break;
				case -3005:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3005);
					break;
				case -3006:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3006);
					break;
				case -3007:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3007);
					break;
				case -3008:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3008);
					break;
				case -3009:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3009);
					break;
				case -3100:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3100);
					break;
				case -3101:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3101);
					break;
				case -3102:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3102);
					break;
				case -3200:
					result = (dystopia.protocol.packetresult.PACKETRESULT)(-3200);
					break;
				// Any number not in the list, for example 7, reaches this branch and the reader
				// raises its enum exception, so decoding stops instead of storing an undefined
				// enum value.
				default:
					source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
					break;
				}
				// Overwrites on every occurrence of field 1, so when the stream repeats the field,
				// the last value wins.
				instance.result = result;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new dystopia.protocol.inventory.RReinforceItem();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Passing the current item into Read lets protobuf merge semantics apply: fields
				// present in this chunk update the existing object instead of replacing it
				// wholesale.
				dystopia.protocol.item.Item reinforce_item = instance.reinforce_item;
				// Field 2 is length-delimited; StartSubItem limits the reader to that length, so
				// the nested Read stops at the item's end instead of running into the outer
				// message.
				subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
				dystopia.protocol.item.Item item = Read(reinforce_item, source);
				// Closes the bound opened above and restores the outer limit; the token must be
				// the one returned by the matching StartSubItem, and the nested read must have
				// consumed the sub-item in full.
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
				dystopia.protocol.item.Item reinforce_item2 = item;
				// Only a non-null result replaces the stored item, so an existing reinforce_item
				// is never cleared by this step.
				if (reinforce_item2 != null)
				{
					instance.reinforce_item = reinforce_item2;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new dystopia.protocol.inventory.RReinforceItem();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				List<dystopia.protocol.item.Item> success_material_items = instance.success_material_items;
				if (success_material_items == null)
				{
					success_material_items = new List<dystopia.protocol.item.Item>();
				}
				// Captures the current field number so the do/while below can keep consuming
				// consecutive elements of this same repeated field without returning to the outer
				// switch.
				fieldNumber = source.FieldNumber;
				do
				{
					List<dystopia.protocol.item.Item> target = success_material_items;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each element is read with a null target, so a fresh Item is produced per
					// entry rather than merged into a previous one.
					dystopia.protocol.item.Item material = Read((dystopia.protocol.item.Item)null, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					// Elements are appended in wire order; TryReadFieldHeader consumes the next
					// header only if it carries the same field number, so three back-to-back field
					// 3 entries give three appends in one pass, while a different header ends the
					// run and is handled by the outer loop.
					target.Add(material);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new dystopia.protocol.inventory.RReinforceItem();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				List<dystopia.protocol.item.Item> rest_material_items = instance.rest_material_items;
				if (rest_material_items == null)
				{
					rest_material_items = new List<dystopia.protocol.item.Item>();
				}
				// Same run handling as field 3 but for field 4; if field 3 entries are interleaved
				// with field 4 entries, each run re-enters its own case and starts again from the
				// list currently held on instance.
				fieldNumber = source.FieldNumber;
				do
				{
					List<dystopia.protocol.item.Item> target = rest_material_items;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					// A new Item per element, bounded by its own sub-item token exactly like the
					// material entries of field 3.
					dystopia.protocol.item.Item material = Read((dystopia.protocol.item.Item)null, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					target.Add(material);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new dystopia.protocol.inventory.RReinforceItem();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Field 5 follows the same merge pattern as field 2: the existing wallet, if any,
				// is handed to the Wallet overload so partial data updates it in place.
				dystopia.protocol.constant.Wallet wallet = instance.wallet;
				subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
				// The Wallet read stays inside the bounds set by StartSubItem and must end exactly
				// at that sub-item's end before EndSubItem is called.
				dystopia.protocol.constant.Wallet wallet2 = Read(wallet, source);
				ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
				dystopia.protocol.constant.Wallet wallet3 = wallet2;
				// A null return leaves the previous wallet in place, matching the treatment of
				// reinforce_item.
				if (wallet3 != null)
				{
					instance.wallet = wallet3;
				}
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new dystopia.protocol.inventory.RReinforceItem();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				List<dystopia.protocol.quest.Quest> quests = instance.quests;
				if (quests == null)
				{
					quests = new List<dystopia.protocol.quest.Quest>();
				}
				// Field 6 collects Quest entries with the same consecutive-header loop used for
				// the material lists.
				fieldNumber = source.FieldNumber;
				do
				{
					List<dystopia.protocol.quest.Quest> target = quests;
					subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					// Each quest is decoded into a new object through the Quest overload within
					// its own length-delimited bounds.
					dystopia.protocol.quest.Quest quest = Read((dystopia.protocol.quest.Quest)null, source);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
					target.Add(quest);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			// Unrecognised field numbers are not skipped and discarded. The instance is still
			// created first because the extension data has to be attached to an object.
			default:
				if (instance == null)
				{
					instance = new dystopia.protocol.inventory.RReinforceItem();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// AppendExtensionData copies the raw field into the instance's extension storage,
				// which lets newer fields survive a decode and re-encode through this older
				// schema.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message, or one whose bounds end at once, never enters the loop body, so this
		// creates a default object and the method returns a non-null instance in every case.
		if (instance == null)
		{
			instance = new dystopia.protocol.inventory.RReinforceItem();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		// The returned object is either the instance the caller passed in, with the stream's
		// fields merged into it, or the one created above. Callers such as the sub-item reads in
		// this class store it only when it is non-null.
		return instance;
	}
}
