/*
 * Deserializes an RSelectCharacter message from a protobuf-net reader, filling a passed-in
 * instance or creating one when it is first needed. Field 1 is read as an int32 and stored as the
 * result enum only if the value is in the accepted set. Every other field is kept on the instance
 * as extension data. CreateSelectCharacter builds and registers new instances, so even an empty
 * message returns an object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Integer values Read accepts for the result field; any value not listed here makes Read throw
    /// through the reader's enum exception instead of storing an undefined enum value.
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

    private static dystopia.protocol.character.RSelectCharacter Read(dystopia.protocol.character.RSelectCharacter instance, global::ProtoBuf.ProtoReader source)
    {
        dystopia.protocol.packetresult.PACKETRESULT mergeTo = default
        ;
        int num;
        // ReadFieldHeader returns the next field number, and the loop ends when it returns zero at
        // the end of the message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Unknown fields are preserved rather than skipped, so the instance must exist before
            // AppendExtensionData can attach them.
            if (num != 1)
            {
                if (instance == null)
                    instance = CreateSelectCharacter(source);
                source.AppendExtensionData(instance);
                continue;
            }
            if (instance == null)
                instance = CreateSelectCharacter(source);
            int num2 = source.ReadInt32();
            // For example, -2 is in the set and is stored, while 7 is not and throws.
            if (KnownPacketResults.Contains(num2))
                mergeTo = (dystopia.protocol.packetresult.PACKETRESULT)num2;
            else
                source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);

            // If field 1 appears more than once, the last value read wins.
            instance.result = mergeTo;
        }
        // Reached when the message had no fields and the caller passed null, so the caller still
        // gets an instance.
        if (instance == null)
        {
            instance = CreateSelectCharacter(source);
        }
        return instance;
    }

    private static dystopia.protocol.character.RSelectCharacter CreateSelectCharacter(global::ProtoBuf.ProtoReader source)
    {
        dystopia.protocol.character.RSelectCharacter created = new dystopia.protocol.character.RSelectCharacter();
        // Registers the object with the reader as soon as it is created, before any of its fields
        // are read.
        global::ProtoBuf.ProtoReader.NoteObject(created, source);
        return created;
    }
}
