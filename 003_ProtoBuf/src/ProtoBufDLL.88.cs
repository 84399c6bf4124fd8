using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
  /// <summary>
  /// Only result codes in this set are accepted; a code the server sends that is missing here makes
  /// the whole read fail.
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
    -2700, -2701,
    -2072, -2073, -2074,
    -2800,
    -2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907,
    -2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
    -3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
    -3100, -3101, -3102,
    -3200
  };

  private static dystopia.protocol.notice.RNotice Read(dystopia.protocol.notice.RNotice instance, ProtoBuf.ProtoReader source)
  {
    int num;
    // A zero header means the end of this message.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // A passed-in instance is filled in place; a new one is made only on the first field and
          // registered so references to it resolve.
          if (instance == null)
          {
            instance = new dystopia.protocol.notice.RNotice();
            ProtoReader.NoteObject((object) instance, source);
          }
          int num1 = source.ReadInt32();
          dystopia.protocol.packetresult.PACKETRESULT result = default (dystopia.protocol.packetresult.PACKETRESULT);
          // An unlisted code throws rather than falling back to the default result.
          if (ProtoBufDLL.KnownPacketResults.Contains(num1))
            result = (dystopia.protocol.packetresult.PACKETRESULT) num1;
          else
            source.ThrowEnumException(typeof (dystopia.protocol.packetresult.PACKETRESULT), num1);
          instance.result = result;
          break;
        case 2:
          if (instance == null)
          {
            instance = new dystopia.protocol.notice.RNotice();
            ProtoReader.NoteObject((object) instance, source);
          }
          List<dystopia.protocol.notice.Notice> notice = instance.notice;
          if (notice == null)
            notice = new List<dystopia.protocol.notice.Notice>();
          // Packed into one pass, this loop takes every back-to-back entry with the same field
          // number; entries split by other fields come back through the outer loop.
          int fieldNumber = source.FieldNumber;
          do
          {
            List<dystopia.protocol.notice.Notice> obj = notice;
            // The start and end calls must pair: the end call checks the nested notice used
            // exactly its length prefix and moves the reader past it.
            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
            dystopia.protocol.notice.Notice notice1 = ProtoBufDLL.Read((dystopia.protocol.notice.Notice) null, source);
            ProtoReader.EndSubItem(token, source);
            obj.Add(notice1);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          break;
        default:
          if (instance == null)
          {
            instance = new dystopia.protocol.notice.RNotice();
            ProtoReader.NoteObject((object) instance, source);
          }
          // Unknown fields are kept on the instance instead of being dropped.
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    // An empty message still yields an object with default values.
    if (instance == null)
    {
      instance = new dystopia.protocol.notice.RNotice();
      ProtoReader.NoteObject((object) instance, source);
    }
    return instance;
  }
}
