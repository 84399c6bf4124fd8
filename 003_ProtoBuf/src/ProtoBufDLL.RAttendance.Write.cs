/*
 * Writes an RAttendance to a protobuf stream: the result enum as field 1, two attendance counts as
 * fields 2 and 3 when nonzero, then stored extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{

	private static void Write(dystopia.protocol.login.RAttendance obj, ProtoWriter writer)
	{
		// Only the exact type is written; any subtype throws.
		if (obj.GetType() != typeof(dystopia.protocol.login.RAttendance)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.RAttendance), obj.GetType());
		dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Field 1 is written even when zero; results outside KnownPacketResults throw.
		if (KnownPacketResults.Contains((int)result)) ProtoWriter.WriteInt32((int)result, writer);
		else ProtoWriter.ThrowEnumException(writer, result);
		int attendanceTime = obj.attendance_time;
		// Zero is omitted, so readers take a missing field 2 as 0.
		if(attendanceTime!=global::System.Convert.ToInt32(0)) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(attendanceTime,writer);
		}
		int attendanceSum = obj.attendance_sum;
		if(attendanceSum!=global::System.Convert.ToInt32(0)) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(attendanceSum,writer);
		}
		ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}
}
