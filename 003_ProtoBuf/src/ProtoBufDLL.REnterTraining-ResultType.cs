/*
 * Reads an REnterTraining message from a protobuf reader one field at a time, and converts the
 * ResultType enum to and from a single varint field. The message reader creates its object only
 * when it needs one. It hands the nested wallet field to the Wallet overload of Read inside a
 * sub-item. Unknown fields are kept as extension data.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

	private static dystopia.protocol.stage.REnterTraining Read(dystopia.protocol.stage.REnterTraining instance, ProtoBuf.ProtoReader source)
	{
		int num2;
		// ReadFieldHeader returns zero at the end of the message, which ends the loop; each field
		// number picks a case.
		while ((num2 = source.ReadFieldHeader()) > 0)
		{
			int value;
			switch (num2)
			{
			case 1:
				// Each case repeats this lazy creation because any field may arrive first, and
				// NoteObject registers the new object with the reader.
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				// Only values in KnownPacketResults are cast; a value missing from that set throws
				// rather than storing an undefined enum.
				if (KnownPacketResults.Contains(value))
				{
					instance.result = (dystopia.protocol.packetresult.PACKETRESULT)value;
				}
				else
				{
					source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
				}
				break;
			case 2:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				// StartSubItem limits reading to the wallet's length-prefixed bytes, and
				// EndSubItem must close it with the same token.
				SubItemToken token = ProtoReader.StartSubItem(source);
				dystopia.protocol.constant.Wallet value2 = Read(instance.wallet, source);
				ProtoReader.EndSubItem(token, source);
				// A null result leaves any existing wallet in place.
				if (value2 != null)
				{
					instance.wallet = value2;
				}
				break;
			case 3:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				instance.start_time = value;
				break;
			case 4:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				instance.end_time = value;
				break;
			case 5:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				value = source.ReadInt32();
				instance.noti_id = value;
				break;
			default:
				if (instance == null)
				{
					ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
				}
				// Unknown field numbers are kept on the instance rather than discarded.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message still returns a new object, not null.
		if (instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject(instance = new dystopia.protocol.stage.REnterTraining(), source);
		}
		return instance;
	}

	private static void Write(dystopia.protocol.stage.ResultType value, ProtoBuf.ProtoWriter dest)
	{
		// The header is written before the value is checked, so an unmapped value throws after the
		// header is already in the output.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value == dystopia.protocol.stage.ResultType.Complete)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else
		{
			if (value == dystopia.protocol.stage.ResultType.Cancel)
			{
				ProtoWriter.WriteInt32(1, dest);
			}
			else
			{
				if (value == dystopia.protocol.stage.ResultType.ForceComplete)
				{
					ProtoWriter.WriteInt32(2, dest);
				}
				else
				{
					ProtoWriter.ThrowEnumException(dest, value);
				}
			}
		}
	}

	private static dystopia.protocol.stage.ResultType Read(dystopia.protocol.stage.ResultType value, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 0:
			return dystopia.protocol.stage.ResultType.Complete;
		case 1:
			return dystopia.protocol.stage.ResultType.Cancel;
		case 2:
			return dystopia.protocol.stage.ResultType.ForceComplete;
		default:
			// ThrowEnumException throws, so this return does not run for unmapped numbers such as
			// 3.
			source.ThrowEnumException(typeof(dystopia.protocol.stage.ResultType), num);
			return default(dystopia.protocol.stage.ResultType);
		}
	}
}
