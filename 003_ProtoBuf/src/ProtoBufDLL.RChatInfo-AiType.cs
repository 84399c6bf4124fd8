/*
 * Hand-written protobuf-net serializer routines for the RChatInfo message, its nested ChatInfo,
 * and the AiType enum. Each Read loops over field headers and creates its object only when the
 * first field arrives or at the end, so a caller-supplied instance is merged into rather than
 * replaced. RChatInfo field 2 is read as a length-delimited sub-item through the ChatInfo Read,
 * and unknown fields on either type are kept as extension data. The ChatInfo Write emits fields 1
 * to 4 in order, skipping default values, then re-emits any kept extension data.
 */
using dystopia.protocol.chat;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtoBufDLL : TypeModel
{
	/// <summary>
	/// NoteObject registers each new instance with the reader before its fields are filled, which
	/// keeps protobuf-net's object tracking consistent.
	/// </summary>
	private static RChatInfo Read(RChatInfo value, ProtoReader reader)
	{
		int i;
		// ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
		// loop.
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
			case 1:
			{
				if ((object)value == null)
				{
					RChatInfo r = new RChatInfo();
					ProtoReader.NoteObject(r, reader);
					value = r;
				}
				int num = reader.ReadInt32();
				// Only the listed values are stored in result. Any other number, for example 7,
				// goes to ThrowEnumException and fails the whole read.
				switch (num)
				{
				case 0: case -1: case -2: case -3:
				case -10: case -11: case -12: case -13: case -14: case -15: case -16: case -17: case -18: case -19:
				case -20: case -21: case -22: case -23: case -24: case -25: case -26: case -27: case -28: case -29:
				case -30: case -31: case -32: case -33: case -34: case -35: case -36: case -37: case -38:
				case -100: case -101:
				case -200: case -201:
				case -300: case -301: case -302: case -303: case -304: case -305:
				case -400: case -401: case -402:
				case 500:
				case -501: case -502: case -503: case -504: case -505: case -506: case -507:
				case -600:
				case -700:
				case -800: case -801: case -802: case -803: case -804:
				case -900: case -901: case -902: case -903:
				case -1000: case -1010: case -1011:
				case -1110: case -1111: case -1112: case -1113:
				case -1120: case -1130: case -1140: case -1141: case -1150:
				case -1160: case -1161: case -1162:
				case -1170: case -1171: case -1172: case -1173: case -1174: case -1175: case -1176:
				case -1180: case -1181: case -1190: case -1191:
				case -1200: case -1201:
				case -1300: case -1301: case -1302: case -1303:
				case -1400: case -1401: case -1402:
				case -1500:
				case -1600:
				case -1700: case -1701: case -1702:
				case -1800:
				case -1900: case -1901: case -1902:
				case -2000: case -2001:
				case -2100:
				case -2200:
				case -2300:
				case -2400:
				case -2500: case -2501: case -2502: case -2503: case -2504: case -2505: case -2506:
				case -2600:
				case -2700: case -2701:
				case -2072: case -2073: case -2074:
				case -2800:
				case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
				case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
				case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
				case -3008: case -3009:
				case -3100: case -3101: case -3102:
				case -3200:
					value.result = (PACKETRESULT)num;
					break;
				default:
					reader.ThrowEnumException(typeof(PACKETRESULT), num);
					break;
				}
				break;
			}
			case 2:
			{
				if ((object)value == null)
				{
					RChatInfo r2 = new RChatInfo();
					ProtoReader.NoteObject(r2, reader);
					value = r2;
				}
				// The current chatInfo is passed in so nested fields merge into it. If it is null,
				// the nested Read creates one.
				RChatInfo.ChatInfo chatInfo = value.chatInfo;
				// StartSubItem and EndSubItem bracket the length-prefixed nested message.
				// EndSubItem must run after the nested Read has consumed everything up to the
				// sub-item's end.
				SubItemToken tok = ProtoReader.StartSubItem(reader);
				RChatInfo.ChatInfo chatInfo2 = Read(chatInfo, reader);
				ProtoReader.EndSubItem(tok, reader);
				RChatInfo.ChatInfo chatInfo3 = chatInfo2;
				if ((object)chatInfo3 != null)
				{
					value.chatInfo = chatInfo3;
				}
				break;
			}
			default:
			{
				if ((object)value == null)
				{
					RChatInfo r3 = new RChatInfo();
					ProtoReader.NoteObject(r3, reader);
					value = r3;
				}
				// Unrecognised field numbers are stored on the object rather than skipped, so
				// their data is not lost.
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		// Input with no fields still yields an empty RChatInfo, so this method never returns null.
		if ((object)value == null)
		{
			RChatInfo r4 = new RChatInfo();
			ProtoReader.NoteObject(r4, reader);
			value = r4;
		}
		return value;
	}

	private static void Write(RChatInfo.ChatInfo value, ProtoWriter writer)
	{
		// Only the exact ChatInfo type is accepted. A derived type throws, because this writer
		// knows only these four fields.
		if (value.GetType() != typeof(RChatInfo.ChatInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RChatInfo.ChatInfo), value.GetType());
		}
		string str = value.chatName;
		// Null and empty strings are both omitted. On reading, an absent field leaves chatName at
		// whatever the target object already holds.
		if (str != null && str != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(str, writer);
		}
		string str2 = value.chatAddr;
		if (str2 != null && str2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(str2, writer);
		}
		int num = value.chatPort;
		// A port of 0 is omitted, like an empty string. When read back, chatPort keeps its
		// existing value.
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = value.channel;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		// Writes back the unknown fields that the ChatInfo Read stored via AppendExtensionData.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field numbers 1 to 4 match those used by the ChatInfo Write, so output from Write reads back
	/// into the same members.
	/// </summary>
	private static RChatInfo.ChatInfo Read(RChatInfo.ChatInfo value, ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
			case 1:
			{
				if ((object)value == null)
				{
					RChatInfo.ChatInfo chatInfo3 = new RChatInfo.ChatInfo();
					ProtoReader.NoteObject(chatInfo3, reader);
					value = chatInfo3;
				}
				string str = reader.ReadString();
				// The null check only guards the assignment. An empty string on the wire is still
				// stored.
				if (str != null)
				{
					value.chatName = str;
				}
				break;
			}
			case 2:
			{
				if ((object)value == null)
				{
					RChatInfo.ChatInfo chatInfo4 = new RChatInfo.ChatInfo();
					ProtoReader.NoteObject(chatInfo4, reader);
					value = chatInfo4;
				}
				string str2 = reader.ReadString();
				if (str2 != null)
				{
					value.chatAddr = str2;
				}
				break;
			}
			case 3:
			{
				if ((object)value == null)
				{
					RChatInfo.ChatInfo chatInfo5 = new RChatInfo.ChatInfo();
					ProtoReader.NoteObject(chatInfo5, reader);
					value = chatInfo5;
				}
				// No range check is applied to chatPort or channel. Any int32 is accepted, unlike
				// the result field.
				int num3 = reader.ReadInt32();
				value.chatPort = num3;
				break;
			}
			case 4:
			{
				if ((object)value == null)
				{
					RChatInfo.ChatInfo chatInfo6 = new RChatInfo.ChatInfo();
					ProtoReader.NoteObject(chatInfo6, reader);
					value = chatInfo6;
				}
				int num4 = reader.ReadInt32();
				value.channel = num4;
				break;
			}
			default:
			{
				if ((object)value == null)
				{
					RChatInfo.ChatInfo chatInfo7 = new RChatInfo.ChatInfo();
					ProtoReader.NoteObject(chatInfo7, reader);
					value = chatInfo7;
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if ((object)value == null)
		{
			RChatInfo.ChatInfo chatInfo8 = new RChatInfo.ChatInfo();
			ProtoReader.NoteObject(chatInfo8, reader);
			value = chatInfo8;
		}
		return value;
	}

	private static void Write(AiType value, ProtoWriter writer)
	{
		// The field header is written before the value is checked, so an invalid value throws
		// after header 1 is already in the output.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Values 0 through 3 are written as the same integer, so 2 becomes varint 2. Any other
		// value reaches ThrowEnumException.
		switch ((int)value)
		{
		case 0:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case 1:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case 2:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case 3:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
}
