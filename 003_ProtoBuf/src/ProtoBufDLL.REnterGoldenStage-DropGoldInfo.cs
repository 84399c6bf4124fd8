/*
 * Reads REnterGoldenStage messages from a protobuf stream and writes its nested DropGoldInfo
 * entries back out, as hand-written model code for a protobuf-net TypeModel. Read loops over field
 * headers and fills in result, preset, a wallet sub-message and two repeated sub-message lists,
 * calling the Read overloads for Wallet, DropGoldInfo and Quest on each nested item. The result
 * code is checked against a fixed set of accepted values before it is cast. Write emits only the
 * DropGoldInfo fields that hold non-default values, then any unknown-field data kept on the
 * instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using dystopia.protocol.quest;
using dystopia.protocol.stage;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Integer codes that Read accepts for the result field; any wire value outside this set
		/// makes ThrowEnumException fire before the cast to PACKETRESULT.
		/// </summary>
		private static readonly HashSet<int> REnterGoldenStageResultValues = new HashSet<int>
		{
			0, -1, -2, -3,
			-10, -11, -12, -13, -14, -15, -16, -17, -18, -19,
			-20, -21, -22, -23, -24, -25, -26, -27, -28, -29,
			-30, -31, -32, -33, -34, -35, -36, -37, -38,
			-100, -101,
			-200, -201,
			-300, -301, -302, -303, -304, -305,
			-400, -401, -402,
			500, -501, -502, -503, -504, -505, -506, -507,
			-600,
			-700,
			-800, -801, -802, -803, -804,
			-900, -901, -902, -903,
			-1000, -1010, -1011,
			-1110, -1111, -1112, -1113, -1120, -1130, -1140, -1141, -1150,
			-1160, -1161, -1162,
			-1170, -1171, -1172, -1173, -1174, -1175, -1176,
			-1180, -1181, -1190, -1191,
			-1200, -1201,
			-1300, -1301, -1302, -1303,
			-1400, -1401, -1402,
			-1500,
			-1600,
			-1700, -1701, -1702,
			-1800,
			-1900, -1901, -1902,
			-2000, -2001,
			-2100,
			-2200,
			-2300,
			-2400,
			-2500, -2501, -2502, -2503, -2504, -2505, -2506,
			-2600,
			-2700, -2701, -2072, -2073, -2074,
			-2800,
			-2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907, -2908, -2909,
			-2910, -2911, -2912, -2913, -2914, -2915,
			-3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
			-3100, -3101, -3102,
			-3200
		};

		/// <summary>
		/// The instance may arrive null and is only created when the first field is seen, and each
		/// new object is registered with the reader through NoteObject.
		/// </summary>
		private static global::dystopia.protocol.stage.REnterGoldenStage Read(global::dystopia.protocol.stage.REnterGoldenStage instance, global::ProtoBuf.ProtoReader source)
		{
			global::ProtoBuf.SubItemToken token;
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::dystopia.protocol.stage.REnterGoldenStage rEnterGoldenStage = new global::dystopia.protocol.stage.REnterGoldenStage();
						global::ProtoBuf.ProtoReader.NoteObject(rEnterGoldenStage, source);
						instance = rEnterGoldenStage;
					}
					int num2 = source.ReadInt32();
					// For example, a wire value of 0 passes, while -5 is not in the set and
					// throws.
					if (!REnterGoldenStageResultValues.Contains(num2))
					{
						source.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num2);
					}
					instance.result = (global::dystopia.protocol.packetresult.PACKETRESULT)num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::dystopia.protocol.stage.REnterGoldenStage rEnterGoldenStage2 = new global::dystopia.protocol.stage.REnterGoldenStage();
						global::ProtoBuf.ProtoReader.NoteObject(rEnterGoldenStage2, source);
						instance = rEnterGoldenStage2;
					}
					int preset = source.ReadInt32();
					instance.preset = preset;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::dystopia.protocol.stage.REnterGoldenStage rEnterGoldenStage3 = new global::dystopia.protocol.stage.REnterGoldenStage();
						global::ProtoBuf.ProtoReader.NoteObject(rEnterGoldenStage3, source);
						instance = rEnterGoldenStage3;
					}
					// The existing wallet is passed in so the nested read can fill that object
					// rather than always starting a fresh one.
					global::dystopia.protocol.constant.Wallet wallet = instance.wallet;
					// StartSubItem and EndSubItem bracket the length-delimited sub-message, and
					// the token must be handed back to EndSubItem so the reader returns to the
					// outer message's bounds.
					token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::dystopia.protocol.constant.Wallet wallet2 = Read(wallet, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					wallet = wallet2;
					// A null result from the nested read leaves the current wallet untouched.
					if (wallet != null)
					{
						instance.wallet = wallet;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::dystopia.protocol.stage.REnterGoldenStage rEnterGoldenStage4 = new global::dystopia.protocol.stage.REnterGoldenStage();
						global::ProtoBuf.ProtoReader.NoteObject(rEnterGoldenStage4, source);
						instance = rEnterGoldenStage4;
					}
					List<global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo> dropGoldInfo = instance.dropGoldInfo;
					// An existing list is reused, so repeated entries are appended after any it
					// already holds.
					if (dropGoldInfo == null)
					{
						dropGoldInfo = new List<global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo>();
					}
					// Keeping the current field number lets TryReadFieldHeader consume
					// back-to-back entries of the same repeated field in one pass, reading a fresh
					// DropGoldInfo for each.
					num = source.FieldNumber;
					do
					{
						List<global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo> list = dropGoldInfo;
						token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo item = Read((global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(num));
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						global::dystopia.protocol.stage.REnterGoldenStage rEnterGoldenStage5 = new global::dystopia.protocol.stage.REnterGoldenStage();
						global::ProtoBuf.ProtoReader.NoteObject(rEnterGoldenStage5, source);
						instance = rEnterGoldenStage5;
					}
					List<global::dystopia.protocol.quest.Quest> quests = instance.quests;
					if (quests == null)
					{
						quests = new List<global::dystopia.protocol.quest.Quest>();
					}
					// Same repeated-field pattern as field 4, here building Quest items.
					num = source.FieldNumber;
					do
					{
						List<global::dystopia.protocol.quest.Quest> list2 = quests;
						token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::dystopia.protocol.quest.Quest item2 = Read((global::dystopia.protocol.quest.Quest)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						list2.Add(item2);
					}
					while (source.TryReadFieldHeader(num));
					break;
				}
				// Unrecognised field numbers are kept as extension data on the instance instead of
				// being discarded.
				default:
				{
					if (instance == null)
					{
						global::dystopia.protocol.stage.REnterGoldenStage rEnterGoldenStage6 = new global::dystopia.protocol.stage.REnterGoldenStage();
						global::ProtoBuf.ProtoReader.NoteObject(rEnterGoldenStage6, source);
						instance = rEnterGoldenStage6;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// A message with no fields still yields a new, registered object, so callers never get
			// null back.
			if (instance == null)
			{
				global::dystopia.protocol.stage.REnterGoldenStage rEnterGoldenStage7 = new global::dystopia.protocol.stage.REnterGoldenStage();
				global::ProtoBuf.ProtoReader.NoteObject(rEnterGoldenStage7, source);
				instance = rEnterGoldenStage7;
			}
			return instance;
		}

		private static void Write(global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact DropGoldInfo type is accepted; a derived type makes
			// ThrowUnexpectedSubtype fire before anything is written.
			Type type = instance.GetType();
			if (type != typeof(global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo), type);
			}
			string text = instance.enemyId;
			// Null and empty strings are both skipped, so a reader sees the field as absent.
			if (text != null && text != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			int num = instance.dropGoldMin;
			// Zero is the default and is omitted from the output; the min and max values are
			// written as plain varint Int32.
			if (num != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			int num2 = instance.dropGoldMax;
			if (num2 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			}
			// Re-emits any unknown fields captured when the object was read, so they survive a
			// read-then-write round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
}
