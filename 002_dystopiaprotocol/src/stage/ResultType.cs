/*
 * Lists how a stage run ended. Complete is zero, so an unset field reads as Complete.
 */
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [ProtoContract(Name = "ResultType")]
    public enum ResultType
    {
        [ProtoEnum(Name = "Complete", Value = 0)]
        Complete = 0,
        [ProtoEnum(Name = "Cancel", Value = 1)]
        Cancel = 1,
        [ProtoEnum(Name = "ForceComplete", Value = 2)]
        ForceComplete = 2,
    }
}
