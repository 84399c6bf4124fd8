using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Result codes accepted on the wire; Write refuses any enum value not listed here, so a new
	/// PACKETRESULT member must be added to this set before it can be sent.
	/// </summary>
	private static readonly HashSet<int> KnownPacketResults = new HashSet<int>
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
		-1110, -1111, -1112, -1113,
		-1120, -1130, -1140, -1141, -1150,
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
		-2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907,
		-2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
		-3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
		-3100, -3101, -3102,
		-3200,
	};

	private static void Write(dystopia.protocol.login.RAttendance obj, ProtoWriter writer)
	{
		// Only the exact RAttendance type is written; a subclass would lose its extra members, so
		// it is refused.
		if (obj.GetType() != typeof(dystopia.protocol.login.RAttendance)) ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.RAttendance), obj.GetType());
		dystopia.protocol.packetresult.PACKETRESULT result = obj.result;
		// The result header is written before the check, so the result field is always present,
		// even when the value is zero.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (KnownPacketResults.Contains((int)result)) ProtoWriter.WriteInt32((int)result, writer);
		else ProtoWriter.ThrowEnumException(writer, result);
		int attendanceTime = obj.attendance_time;
		// Zero is the default and is left out of the output; a reader sees a missing field 2 as 0.
		if(attendanceTime!=global::System.Convert.ToInt32(0)) {
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(attendanceTime,writer);
		}
		int attendanceSum = obj.attendance_sum;
		if(attendanceSum!=global::System.Convert.ToInt32(0)) {
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(attendanceSum,writer);
		}
		// Carries through unknown fields kept from an earlier read, so they are not lost when the
		// object is written again.
		ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}
}
