/*
 * Lists the protocol's HTTP error codes as a protobuf-net enum contract, and each member's wire
 * number equals its C# value.
 */
using ProtoBuf;

namespace dystopia.protocol.httperror
{
	[ProtoContract(Name = @"HTTPERROR")]
	public enum HTTPERROR
	{
		[ProtoEnum(Name = @"HTTPERROR_SESSION_IS_NOT_MATCH", Value = 980)]
		HTTPERROR_SESSION_IS_NOT_MATCH = 980,
		[ProtoEnum(Name = @"HTTPERROR_NO_SESSIONID_IN_COOKIE", Value = 981)]
		HTTPERROR_NO_SESSIONID_IN_COOKIE = 981,
		[ProtoEnum(Name = @"HTTPERROR_LOGINTIME_OVER", Value = 982)]
		HTTPERROR_LOGINTIME_OVER = 982,
		[ProtoEnum(Name = @"HTTPERROR_SESSION_EXPIRED", Value = 983)]
		HTTPERROR_SESSION_EXPIRED = 983,
		[ProtoEnum(Name = @"HTTPERROR_PACKET_SEQ_ERROR", Value = 995)]
		HTTPERROR_PACKET_SEQ_ERROR = 995,
		[ProtoEnum(Name = @"HTTPERROR_PACKET_MAYBE_RUNNING", Value = 996)]
		HTTPERROR_PACKET_MAYBE_RUNNING = 996,
		/// <summary>
		/// Although declared last, 970 is the lowest code. Lookups go by number, not position, so
		/// the order here has no effect.
		/// </summary>
		[ProtoEnum(Name = @"HTTPERROR_CONTENTS_OFF", Value = 970)]
		HTTPERROR_CONTENTS_OFF = 970,
	}
}
