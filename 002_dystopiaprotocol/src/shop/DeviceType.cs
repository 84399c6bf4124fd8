/*
 * Names the device platforms a shop message can carry, with EmptyType as the zero default.
 */
using ProtoBuf;

namespace dystopia.protocol.shop
{
    [ProtoContract(Name = "DeviceType")]
    public enum DeviceType
    {
        [ProtoEnum(Name = "EmptyType", Value = 0)]
        EmptyType = 0,
        [ProtoEnum(Name = "Aos", Value = 1)]
        Aos = 1,
        [ProtoEnum(Name = "Ios", Value = 2)]
        Ios = 2,
    }
}
