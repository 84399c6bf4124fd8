/*
 * Builds an RNotice from a protobuf-net reader by reading field headers until none remain. Field 1
 * is read as a PACKETRESULT checked against a known set, field 2 gathers Notice sub-messages
 * through the Notice reader, and any other field is kept as extension data. The instance is
 * created and registered with NoteObject before the first field is stored, or at the end if no
 * field arrived.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{

  private static dystopia.protocol.notice.RNotice Read(dystopia.protocol.notice.RNotice instance, ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader gives 0 at the end of the message, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (instance == null)
          {
            instance = new dystopia.protocol.notice.RNotice();
            ProtoReader.NoteObject((object) instance, source);
          }
          int num1 = source.ReadInt32();
          dystopia.protocol.packetresult.PACKETRESULT result = default (dystopia.protocol.packetresult.PACKETRESULT);
          // A number outside KnownPacketResults makes ThrowEnumException throw, so result is only
          // set to listed values.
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
          int fieldNumber = source.FieldNumber;
          // TryReadFieldHeader consumes the next header only when it is field 2 again, so adjacent
          // entries are read in one pass.
          do
          {
            List<dystopia.protocol.notice.Notice> obj = notice;
            // StartSubItem and EndSubItem bound the nested Notice so its reader stops at its own
            // length.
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
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if (instance == null)
    {
      instance = new dystopia.protocol.notice.RNotice();
      ProtoReader.NoteObject((object) instance, source);
    }
    return instance;
  }
}
