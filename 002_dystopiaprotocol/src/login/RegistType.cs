/*
 * Protobuf-net enum contract for the registration kind, where IMEI is 0 and the C# default.
 */
using ProtoBuf;

namespace dystopia.protocol.login
{
	[ProtoContract(Name = @"RegistType")]
	public enum RegistType
	{
		[ProtoEnum(Name = @"IMEI", Value = 0)]
		IMEI = 0,
		[ProtoEnum(Name = @"Facebook", Value = 1)]
		Facebook = 1,
	}
}
