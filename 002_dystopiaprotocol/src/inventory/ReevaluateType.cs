/*
 * Protobuf-net enum contract with two members, REEVALUATE sent as 0 and REINFORCE_STAT as 1.
 */
using ProtoBuf;

namespace dystopia.protocol.inventory
{
	[ProtoContract(Name = @"ReevaluateType")]
	public enum ReevaluateType
	{
		[ProtoEnum(Name = @"REEVALUATE", Value = 0)]
		REEVALUATE = 0,
		[ProtoEnum(Name = @"REINFORCE_STAT", Value = 1)]
		REINFORCE_STAT = 1,
	}
}
