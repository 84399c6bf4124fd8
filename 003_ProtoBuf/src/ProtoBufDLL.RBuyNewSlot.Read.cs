/*
 * Reads an RBuyNewSlot message from a protobuf stream one field at a time, filling in a new or
 * existing instance. Field 1 is a result code, which must appear in a fixed set of allowed
 * integers before it is cast to PACKETRESULT. Field 2 is a nested Wallet, read by the Wallet
 * overload of Read within a sub-item. Field 3 is an int slot count. Any other field is kept as
 * extension data. The target object is created on the first field that needs it, or at the end if
 * no fields were read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Lookup set used to check field 1: a number missing from it makes the reader throw an enum
    /// exception instead of casting it to PACKETRESULT.
    /// </summary>
    private static readonly HashSet<int> RBuyNewSlotResultValues = new HashSet<int>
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
        -1110, -1111, -1112, -1113, -1120, -1130, -1140, -1141, -1150,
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
        -3200
    };

    #pragma warning disable 675
    /// <summary>
    /// When _ProtoReturnValue is not null, fields read here overwrite or merge into that instance
    /// instead of a fresh one.
    /// </summary>
    private static dystopia.protocol.character.RBuyNewSlot Read(dystopia.protocol.character.RBuyNewSlot _ProtoReturnValue, ProtoBuf.ProtoReader source)
    {
        dystopia.protocol.packetresult.PACKETRESULT _result = default(dystopia.protocol.packetresult.PACKETRESULT);
        int num;
        // ReadFieldHeader gives the next field number and returns zero at the end of the message
        // or sub-item, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Each case creates the instance lazily and registers it with the reader
                        // through NoteObject before assigning to it.
                        if (((object)_ProtoReturnValue) == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((_ProtoReturnValue = new dystopia.protocol.character.RBuyNewSlot()), source);
                        }
                        int num2 = source.ReadInt32();
                        // For example, -3 is in the set and is stored, while 7 is not, so
                        // ThrowEnumException is called.
                        if (!RBuyNewSlotResultValues.Contains(num2))
                        {
                            source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
                        }
                        _result = (dystopia.protocol.packetresult.PACKETRESULT)num2;
                        _ProtoReturnValue.result = _result;
                        break;
                    }
                case 2:
                    {
                        if (((object)_ProtoReturnValue) == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((_ProtoReturnValue = new dystopia.protocol.character.RBuyNewSlot()), source);
                        }
                        // The current wallet is passed in so the nested Read can merge into it
                        // rather than replace it.
                        dystopia.protocol.constant.Wallet _temp_s64_lvalue = _ProtoReturnValue.wallet;
                        // StartSubItem and EndSubItem bracket the nested read so that the Wallet
                        // Read stops at the end of its own length-delimited bytes. EndSubItem must
                        // follow that Read.
                        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(source);
                        dystopia.protocol.constant.Wallet _temp_s64 = Read(_temp_s64_lvalue, source);
                        ProtoBuf.ProtoReader.EndSubItem(_token, source);
                        // A null result keeps the existing wallet.
                        if (((object)_temp_s64) != null)
                        {
                            _ProtoReturnValue.wallet = _temp_s64;
                        }
                        break;
                    }
                case 3:
                    {
                        if (((object)_ProtoReturnValue) == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((_ProtoReturnValue = new dystopia.protocol.character.RBuyNewSlot()), source);
                        }
                        int _temp_s81 = source.ReadInt32();
                        _ProtoReturnValue.have_slot = _temp_s81;
                        break;
                    }
                default:
                    {
                        if (((object)_ProtoReturnValue) == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject((_ProtoReturnValue = new dystopia.protocol.character.RBuyNewSlot()), source);
                        }
                        // Unknown field numbers are stored as extension data on the instance
                        // instead of being dropped.
                        source.AppendExtensionData(_ProtoReturnValue);
                        break;
                    }
            }
        }
        // An empty message still yields a new, registered instance, so the method never returns
        // null.
        if (((object)_ProtoReturnValue) == null)
        {
            ProtoBuf.ProtoReader.NoteObject((_ProtoReturnValue = new dystopia.protocol.character.RBuyNewSlot()), source);
        }
        return _ProtoReturnValue;
    }
    #pragma warning restore 675
}
