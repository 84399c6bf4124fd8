public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
    
    /// <summary>
    /// Reads a QRetryInfiltrateStage message. It loops until ReadFieldHeader returns 0 or less,
    /// which means the current message or sub-item has ended. Fields 1 to 3 are the int32 values
    /// worldId, areaId and stageId. Field 4 is a nested Cost message, and any other field number is
    /// kept as extension data. The obj argument may be null or an existing instance, and values
    /// read from the stream are merged into it.
    /// </summary>
    private static dystopia.protocol.stage.QRetryInfiltrateStage Read(dystopia.protocol.stage.QRetryInfiltrateStage obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // The instance is created only when the first field arrives. NoteObject
                    // registers it with the reader before any of its fields are filled in. The
                    // same guard is repeated in every case because any field number can come
                    // first.
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryInfiltrateStage newObj = new dystopia.protocol.stage.QRetryInfiltrateStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // The value is simply assigned, so if field 1 appears twice in the stream the
                    // later value wins.
                    int num2 = reader.ReadInt32();
                    obj.worldId = num2;
                    continue;
                case 2:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryInfiltrateStage newObj2 = new dystopia.protocol.stage.QRetryInfiltrateStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    int num3 = reader.ReadInt32();
                    obj.areaId = num3;
                    continue;
                case 3:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryInfiltrateStage newObj3 = new dystopia.protocol.stage.QRetryInfiltrateStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj3, reader);
                        obj = newObj3;
                    }
                    int num4 = reader.ReadInt32();
                    obj.stageId = num4;
                    continue;
                case 4:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryInfiltrateStage newObj4 = new dystopia.protocol.stage.QRetryInfiltrateStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj4, reader);
                        obj = newObj4;
                    }
                    // The current cost, which may be null, is handed to the Cost overload of Read
                    // together with the reader, so the nested fields are read in the context of
                    // the existing value.
                    dystopia.protocol.constant.Cost cost = obj.cost;
                    // The StartSubItem and EndSubItem calls bracket the length-delimited nested
                    // message. The token from StartSubItem must be passed back to EndSubItem after
                    // the nested Read so the reader returns to the outer message's bounds.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    dystopia.protocol.constant.Cost value = Read(cost, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    dystopia.protocol.constant.Cost cost2 = value;
                    // Only a non-null result replaces obj.cost, so a null return leaves the
                    // previous cost in place.
                    if (cost2 != null) {
                        obj.cost = cost2;
                    }
                    continue;
                default:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryInfiltrateStage newObj5 = new dystopia.protocol.stage.QRetryInfiltrateStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj5, reader);
                        obj = newObj5;
                    }
                    // An unrecognised field number is not dropped. Its value is stored in obj's
                    // extension data and read past, so the loop can continue with the next header.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message, which has no field headers at all, still produces a fresh registered
        // instance, so this method never returns null.
        if (obj == null) {
            dystopia.protocol.stage.QRetryInfiltrateStage newObj6 = new dystopia.protocol.stage.QRetryInfiltrateStage();
            ProtoBuf.ProtoReader.NoteObject(newObj6, reader);
            obj = newObj6;
        }
        return obj;
    }
    
    /// <summary>
    /// Serialises a QRetryNonStopStage. The cost is written as field 1, a length-delimited nested
    /// message, and entered_nonstop_id as field 2, a varint. Extension data kept from an earlier
    /// read comes last. A null cost or a zero id is omitted entirely, and the matching Read then
    /// leaves that member at its default.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QRetryNonStopStage obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, because this method writes only the members it knows. A
        // derived instance would lose its extra state, so ThrowUnexpectedSubtype is called
        // instead.
        if (obj.GetType() != typeof(dystopia.protocol.stage.QRetryNonStopStage)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QRetryNonStopStage), obj.GetType());
        }
        dystopia.protocol.constant.Cost cost = obj.cost;
        if (cost != null) {
            // WireType.String is the length-delimited wire type. StartSubItem and EndSubItem
            // surround the nested Write so the Cost bytes are framed with their length, and the
            // token from StartSubItem must be handed to EndSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
            Write(cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int entered_nonstop_id = obj.entered_nonstop_id;
        // A zero value writes nothing. For example, entered_nonstop_id = 0 produces no field 2,
        // and reading the message back yields 0 again through the type's default. A negative id is
        // still written, as a varint.
        if (entered_nonstop_id != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(entered_nonstop_id, writer);
        }
        // Unknown fields captured by Read are re-emitted after the known fields, so they survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads a QRetryNonStopStage, mirroring its Write. Field 1 is the nested Cost, field 2 is
    /// entered_nonstop_id as int32, and anything else goes to extension data. A null obj gets an
    /// instance created on first use or at the end.
    /// </summary>
    private static dystopia.protocol.stage.QRetryNonStopStage Read(dystopia.protocol.stage.QRetryNonStopStage obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryNonStopStage newObj = new dystopia.protocol.stage.QRetryNonStopStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // This is the same merge pattern as the infiltrate reader. The existing cost
                    // goes into the nested Read, and only a non-null result is stored back.
                    dystopia.protocol.constant.Cost cost = obj.cost;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    dystopia.protocol.constant.Cost value = Read(cost, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    dystopia.protocol.constant.Cost cost2 = value;
                    if (cost2 != null) {
                        obj.cost = cost2;
                    }
                    continue;
                case 2:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryNonStopStage newObj2 = new dystopia.protocol.stage.QRetryNonStopStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    // Repeated occurrences of field 2 overwrite one another, so the last value
                    // read is kept.
                    int num2 = reader.ReadInt32();
                    obj.entered_nonstop_id = num2;
                    continue;
                default:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryNonStopStage newObj3 = new dystopia.protocol.stage.QRetryNonStopStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj3, reader);
                        obj = newObj3;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) {
            dystopia.protocol.stage.QRetryNonStopStage newObj4 = new dystopia.protocol.stage.QRetryNonStopStage();
            ProtoBuf.ProtoReader.NoteObject(newObj4, reader);
            obj = newObj4;
        }
        return obj;
    }
    
    /// <summary>
    /// Serialises a QRetryStage. It uses the same field layout that the QRetryInfiltrateStage
    /// reader expects: fields 1 to 3 are int32 varints and field 4 is a nested Cost. Zero integers
    /// and a null cost are skipped. For example, worldId 5, areaId 0, stageId 2 and a null cost
    /// produce only fields 1 and 3.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QRetryStage obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dystopia.protocol.stage.QRetryStage)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QRetryStage), obj.GetType());
        }
        // The three identifiers are written in field-number order, each only when it is non-zero.
        int worldId = obj.worldId;
        if (worldId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(worldId, writer);
        }
        int areaId = obj.areaId;
        if (areaId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(areaId, writer);
        }
        int stageId = obj.stageId;
        if (stageId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(stageId, writer);
        }
        dystopia.protocol.constant.Cost cost = obj.cost;
        if (cost != null) {
            // Field 4 carries the cost as a length-delimited sub-message framed by StartSubItem
            // and EndSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cost, writer);
            Write(cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields retained from a previous read are appended after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads a QRetryStage into obj, creating it when null. Fields 1 to 3 go to worldId, areaId and
    /// stageId. Field 4 is merged into cost, and other fields are kept as extension data.
    /// </summary>
    private static dystopia.protocol.stage.QRetryStage Read(dystopia.protocol.stage.QRetryStage obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryStage newObj = new dystopia.protocol.stage.QRetryStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int num2 = reader.ReadInt32();
                    obj.worldId = num2;
                    continue;
                case 2:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryStage newObj2 = new dystopia.protocol.stage.QRetryStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    int num3 = reader.ReadInt32();
                    obj.areaId = num3;
                    continue;
                case 3:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryStage newObj3 = new dystopia.protocol.stage.QRetryStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj3, reader);
                        obj = newObj3;
                    }
                    int num4 = reader.ReadInt32();
                    obj.stageId = num4;
                    continue;
                case 4:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryStage newObj4 = new dystopia.protocol.stage.QRetryStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj4, reader);
                        obj = newObj4;
                    }
                    // The existing cost is passed to the nested Read. A null result leaves
                    // obj.cost as it was.
                    dystopia.protocol.constant.Cost cost = obj.cost;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    dystopia.protocol.constant.Cost value = Read(cost, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    dystopia.protocol.constant.Cost cost2 = value;
                    if (cost2 != null) {
                        obj.cost = cost2;
                    }
                    continue;
                default:
                    if (obj == null) {
                        dystopia.protocol.stage.QRetryStage newObj5 = new dystopia.protocol.stage.QRetryStage();
                        ProtoBuf.ProtoReader.NoteObject(newObj5, reader);
                        obj = newObj5;
                    }
                    // Unknown field numbers are stored on obj and read past rather than rejected.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // If the stream had no fields, an empty registered instance is returned instead of null.
        if (obj == null) {
            dystopia.protocol.stage.QRetryStage newObj6 = new dystopia.protocol.stage.QRetryStage();
            ProtoBuf.ProtoReader.NoteObject(newObj6, reader);
            obj = newObj6;
        }
        return obj;
    }
    
    /// <summary>
    /// QStageList has no known fields, so after the exact-type check the only output is its
    /// extension data. An instance that was never populated from a stream writes nothing.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QStageList obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dystopia.protocol.stage.QStageList)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QStageList), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Every field header is treated as unknown, so no switch is needed. Each field's value is
    /// appended to obj's extension data and read past, so the next header can follow.
    /// </summary>
    private static dystopia.protocol.stage.QStageList Read(dystopia.protocol.stage.QStageList obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                dystopia.protocol.stage.QStageList newObj = new dystopia.protocol.stage.QStageList();
                ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message still yields a non-null, registered QStageList.
        if (obj == null) {
            dystopia.protocol.stage.QStageList newObj2 = new dystopia.protocol.stage.QStageList();
            ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
            obj = newObj2;
        }
        return obj;
    }
    
    /// <summary>
    /// QTrainingList is handled like QStageList. It has no known fields, rejects subtypes, and
    /// writes only the extension data it holds.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QTrainingList obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(dystopia.protocol.stage.QTrainingList)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.QTrainingList), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Each incoming field is kept as extension data on a lazily created QTrainingList, which is
    /// then returned.
    /// </summary>
    private static dystopia.protocol.stage.QTrainingList Read(dystopia.protocol.stage.QTrainingList obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                dystopia.protocol.stage.QTrainingList newObj = new dystopia.protocol.stage.QTrainingList();
                ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message still yields a non-null QTrainingList registered with the reader.
        if (obj == null) {
            dystopia.protocol.stage.QTrainingList newObj2 = new dystopia.protocol.stage.QTrainingList();
            ProtoBuf.ProtoReader.NoteObject(newObj2, reader);
            obj = newObj2;
        }
        return obj;
    }
}
