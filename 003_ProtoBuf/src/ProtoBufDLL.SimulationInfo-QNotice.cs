public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes a SimulationInfo's body. The caller has already written its field header and opened its
  /// length-delimited block. Each present sub-message is nested in its own block, and extension
  /// data is appended after the known fields.
  /// </summary>
  private static void Write(dystopia.protocol.login.SimulationInfo value, ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted. A derived instance would carry members this writer never
    // emits, so it is rejected before any byte is written.
    if (value.GetType() != typeof(dystopia.protocol.login.SimulationInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.SimulationInfo), value.GetType()); }
    dystopia.protocol.login.SimulationInfo.GoldenStageInfo r1 = value.golden_stage_info;
    // A null sub-message is left off the wire entirely rather than written as an empty block, so a
    // reader leaves that member as it was.
    if (r1 != null) {
      // Field 1 with the length-delimited wire type gives the tag byte (1 << 3) | 2 = 10.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      // The token returned here must be handed to EndSubItem after the nested body is written, so
      // the library can record the body's length in front of it.
      ProtoBuf.SubItemToken t1 = ProtoBuf.ProtoWriter.StartSubItem(r1, writer);
      // Overload resolution on the static type sends this to the GoldenStageInfo writer further
      // down, not back into this method.
      Write(r1, writer);
      ProtoBuf.ProtoWriter.EndSubItem(t1, writer);
    }
    dystopia.protocol.login.SimulationInfo.NonstopStageInfo r2 = value.nonstop_stage_info;
    if (r2 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken t2 = ProtoBuf.ProtoWriter.StartSubItem(r2, writer);
      Write(r2, writer);
      ProtoBuf.ProtoWriter.EndSubItem(t2, writer);
    }
    // Unknown fields kept from an earlier read are re-emitted after the known fields, so a round
    // trip does not drop them.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
  }
  /// <summary>
  /// Fills the given instance, or creates one on first need, from fields until ReadFieldHeader
  /// returns 0. For a nested message that is the end of its block; for a root message it is the end
  /// of input.
  /// </summary>
  private static dystopia.protocol.login.SimulationInfo Read(dystopia.protocol.login.SimulationInfo value, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The instance is created only when a field arrives, and is registered with the reader
          // straight away. The same lazy step is repeated in every branch because any field may
          // come first.
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          // The existing nested object is passed in, so a second occurrence of field 1 merges into
          // it instead of replacing it.
          var x = value.golden_stage_info;
          ProtoBuf.SubItemToken t0 = ProtoBuf.ProtoReader.StartSubItem(reader);
          var r0 = Read(x, reader);
          ProtoBuf.ProtoReader.EndSubItem(t0, reader);
          // A non-null result is stored back, which covers the case where the nested reader had to
          // create the object itself.
          if (r0 != null) value.golden_stage_info = r0;
          continue;
        }
        case 2: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = value.nonstop_stage_info;
          ProtoBuf.SubItemToken t0 = ProtoBuf.ProtoReader.StartSubItem(reader);
          var r0 = Read(x, reader);
          ProtoBuf.ProtoReader.EndSubItem(t0, reader);
          if (r0 != null) value.nonstop_stage_info = r0;
          continue;
        }
        default: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          // Any field number other than 1 or 2 is copied into the instance's extension data, where
          // the writer will later pick it up again.
          reader.AppendExtensionData((ProtoBuf.IExtensible)value); continue;
        }
      }
    }
    // An empty message (no fields at all) still yields a fresh instance, so callers never get null
    // back.
    if (value == null) {
      value = new dystopia.protocol.login.SimulationInfo();
      ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }
  /// <summary>
  /// Scalar fields equal to 0 are skipped, as proto3 does for default values, so a body with both
  /// counters at 0 is zero bytes long.
  /// </summary>
  private static void Write(dystopia.protocol.login.SimulationInfo.GoldenStageInfo value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(dystopia.protocol.login.SimulationInfo.GoldenStageInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.SimulationInfo.GoldenStageInfo), value.GetType()); }
    var x1 = value.gain_gold;
    if (x1 != 0) {
      // The tag for field 1 with the varint wire type is (1 << 3) | 0 = 8. As int32 on the wire, a
      // negative value such as -1 takes ten bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x1, writer);
    }
    var x2 = value.max_gold;
    if (x2 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x2, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
  }
  /// <summary>
  /// Missing fields leave whatever the passed-in instance already held, because nothing is reset
  /// before the loop.
  /// </summary>
  private static dystopia.protocol.login.SimulationInfo.GoldenStageInfo Read(dystopia.protocol.login.SimulationInfo.GoldenStageInfo value, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo.GoldenStageInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          // If field 1 appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          value.gain_gold = x;
          continue;
        }
        case 2: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo.GoldenStageInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          value.max_gold = x;
          continue;
        }
        default: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo.GoldenStageInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)value); continue;
        }
      }
    }
    if (value == null) {
      value = new dystopia.protocol.login.SimulationInfo.GoldenStageInfo();
      ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }
  /// <summary>
  /// Mirrors the GoldenStageInfo writer with kill_count as field 1 and max_kill as field 2; zeros
  /// are omitted the same way.
  /// </summary>
  private static void Write(dystopia.protocol.login.SimulationInfo.NonstopStageInfo value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(dystopia.protocol.login.SimulationInfo.NonstopStageInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.SimulationInfo.NonstopStageInfo), value.GetType()); }
    var x1 = value.kill_count;
    if (x1 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x1, writer);
    }
    var x2 = value.max_kill;
    if (x2 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x2, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
  }
  /// <summary>
  /// Mirrors the GoldenStageInfo reader: lazy creation, last occurrence wins for each scalar, and
  /// unknown numbers go to extension data.
  /// </summary>
  private static dystopia.protocol.login.SimulationInfo.NonstopStageInfo Read(dystopia.protocol.login.SimulationInfo.NonstopStageInfo value, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo.NonstopStageInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          value.kill_count = x;
          continue;
        }
        case 2: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo.NonstopStageInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          value.max_kill = x;
          continue;
        }
        default: {
          if (value == null) {
            value = new dystopia.protocol.login.SimulationInfo.NonstopStageInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)value); continue;
        }
      }
    }
    if (value == null) {
      value = new dystopia.protocol.login.SimulationInfo.NonstopStageInfo();
      ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }
  /// <summary>
  /// Writes the five known Notice fields in ascending field order, each only when it differs from
  /// its default, followed by extension data.
  /// </summary>
  private static void Write(dystopia.protocol.notice.Notice value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(dystopia.protocol.notice.Notice)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.notice.Notice), value.GetType()); }
    var x1 = value.uid;
    if (x1 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x1, writer);
    }
    var x2 = value.notice_type;
    // A notice_type of 0 is never written. A reader that sees no field 2 therefore keeps the
    // instance's existing value.
    if (x2 != (dystopia.protocol.notice.NoticeType)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      switch (x2) {
        case (dystopia.protocol.notice.NoticeType)0: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
        case (dystopia.protocol.notice.NoticeType)1: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
        // Only the two listed enum values can be encoded. Any other value cast into NoticeType
        // raises an enum error here, after the field header has already been written.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, x2); break;
      }
    }
    var x3 = value.content;
    // Both null and empty content are left out. After a round trip, an empty string therefore
    // cannot be told apart from a missing one.
    if (x3 != null && !(x3 == "")) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(x3, writer);
    }
    var x4 = value.start_time;
    if (x4 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x4, writer);
    }
    var x5 = value.end_time;
    if (x5 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x5, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
  }
  /// <summary>
  /// Reads a Notice field by field, mapping the enum through a switch and keeping unknown fields as
  /// extension data.
  /// </summary>
  private static dystopia.protocol.notice.Notice Read(dystopia.protocol.notice.Notice value, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          if (value == null) {
            value = new dystopia.protocol.notice.Notice();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          value.uid = x;
          continue;
        }
        case 2: {
          if (value == null) {
            value = new dystopia.protocol.notice.Notice();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          dystopia.protocol.notice.NoticeType x0;
          // The raw varint is mapped through an explicit switch instead of a cast, so only 0 and 1
          // become NoticeType values.
          switch (x) {
            case 0: x0 = (dystopia.protocol.notice.NoticeType)0; break;
            case 1: x0 = (dystopia.protocol.notice.NoticeType)1; break;
            // For any other number the reader raises an enum error. The default assignment after
            // it only satisfies C# definite assignment.
            default: reader.ThrowEnumException(typeof(dystopia.protocol.notice.NoticeType), x); x0 = default(dystopia.protocol.notice.NoticeType); break;
          }
          value.notice_type = x0;
          continue;
        }
        case 3: {
          if (value == null) {
            value = new dystopia.protocol.notice.Notice();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadString();
          // A null string from the reader leaves the current content unchanged instead of clearing
          // it.
          if (x != null) value.content = x;
          continue;
        }
        case 4: {
          if (value == null) {
            value = new dystopia.protocol.notice.Notice();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          value.start_time = x;
          continue;
        }
        case 5: {
          if (value == null) {
            value = new dystopia.protocol.notice.Notice();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          var x = reader.ReadInt32();
          value.end_time = x;
          continue;
        }
        default: {
          if (value == null) {
            value = new dystopia.protocol.notice.Notice();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)value); continue;
        }
      }
    }
    if (value == null) {
      value = new dystopia.protocol.notice.Notice();
      ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }
  /// <summary>
  /// Unlike the Notice writer, this always writes field 1, even for value 0. The same enum check as
  /// in Notice's writer guards the value.
  /// </summary>
  private static void Write(dystopia.protocol.notice.NoticeType value, ProtoBuf.ProtoWriter writer) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch (value) {
      case (dystopia.protocol.notice.NoticeType)0: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
      case (dystopia.protocol.notice.NoticeType)1: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
      default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// Reads a bare varint without a field header, and returns it only when it is one of the two
  /// known NoticeType values. The incoming value parameter is not consulted.
  /// </summary>
  private static dystopia.protocol.notice.NoticeType Read(dystopia.protocol.notice.NoticeType value, ProtoBuf.ProtoReader reader) {
    var x = reader.ReadInt32();
    dystopia.protocol.notice.NoticeType x0;
    switch (x) {
      case 0: x0 = (dystopia.protocol.notice.NoticeType)0; break;
      case 1: x0 = (dystopia.protocol.notice.NoticeType)1; break;
      default: reader.ThrowEnumException(typeof(dystopia.protocol.notice.NoticeType), x); x0 = default(dystopia.protocol.notice.NoticeType); break;
    }
    return x0;
  }
  /// <summary>
  /// QNotice has no known fields, so its body consists only of whatever extension data the instance
  /// holds; with none it is empty.
  /// </summary>
  private static void Write(dystopia.protocol.notice.QNotice value, ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(dystopia.protocol.notice.QNotice)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.notice.QNotice), value.GetType()); }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
  }
  private static dystopia.protocol.notice.QNotice Read(dystopia.protocol.notice.QNotice value, ProtoBuf.ProtoReader reader) {
    int num;
    // The switch has only a default branch, so every incoming field of a QNotice is stored as
    // extension data.
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        default: {
          if (value == null) {
            value = new dystopia.protocol.notice.QNotice();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)value); continue;
        }
      }
    }
    if (value == null) {
      value = new dystopia.protocol.notice.QNotice();
      ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }
}
