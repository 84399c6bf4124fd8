/*
 * Hand-written protobuf-net serializers for several stage request and result messages, built
 * directly on ProtoReader and ProtoWriter. Each Write method first rejects derived types, then
 * emits only the non-default fields in ascending field-number order, and ends with any stored
 * extension data. Child messages such as Cost, Buff, KillEnemyInfo, Character and BattleInfo are
 * nested by calling the matching Write or Read overload between a StartSubItem and EndSubItem
 * pair. Each Read method loops over field headers until the current message ends and switches on
 * the field number, while keeping unrecognised fields as extension data. The overload that runs is
 * chosen by the static type of its first argument, which is why nested reads pass casts such as
 * (Cost)null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using dystopia.protocol.stage;
using dystopia.protocol.constant;
using dystopia.protocol.character;
using dystopia.protocol;
using dystopia.protocol.user;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Reads a QEnterStage whose wire layout is 1 worldId, 2 areaId, 3 stageId, 4 repeated Cost and
    /// 5 repeated Buff. The incoming instance may be null, and fields are read into it if it is
    /// not.
    /// </summary>
    private static QEnterStage Read(QEnterStage qEnterStage, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is created only when the first field arrives, so a caller-supplied
            // instance is filled in place. NoteObject registers a new object with the reader
            // before its fields are read, so the reader's reference tracking can find it.
            if (qEnterStage == null)
            {
                QEnterStage qEnterStage1 = new QEnterStage();
                ProtoReader.NoteObject(qEnterStage1, source);
                qEnterStage = qEnterStage1;
            }
            switch (num)
            {
                case 1:
                    // The three ids are plain int32 varints, so a field-1 header followed by the
                    // value 7 sets worldId to 7.
                    qEnterStage.worldId = source.ReadInt32();
                    break;
                case 2:
                    qEnterStage.areaId = source.ReadInt32();
                    break;
                case 3:
                    qEnterStage.stageId = source.ReadInt32();
                    break;
                case 4:
                    {
                        // Field 4 holds a repeated, non-packed list of Cost sub-messages, each
                        // under its own header.
                        List<Cost> list1 = qEnterStage.cost;
                        if (list1 == null)
                            list1 = new List<Cost>();
                        // The current field number is captured so the do-while below keeps going
                        // only while the next header repeats it.
                        int field = source.FieldNumber;
                        do
                        {
                            // The sub-item token limits the nested Read to the entry's length
                            // prefix. Passing null to Read gives a fresh Cost for each entry.
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            Cost cost = ProtoBufDLL.Read((Cost)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            list1.Add(cost);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                case 5:
                    {
                        // Field 5 is a repeated Buff list, read with the same consecutive-header
                        // loop as the Cost list above.
                        List<Buff> list2 = qEnterStage.buffs;
                        if (list2 == null)
                            list2 = new List<Buff>();
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            Buff buff = ProtoBufDLL.Read((Buff)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            list2.Add(buff);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    // An unknown field number, for example 9, is stored on the instance as
                    // extension data instead of being dropped.
                    source.AppendExtensionData((IExtensible)qEnterStage);
                    break;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still returns a
        // non-null instance with default values.
        if (qEnterStage == null)
        {
            QEnterStage qEnterStage1 = new QEnterStage();
            ProtoReader.NoteObject(qEnterStage1, source);
            qEnterStage = qEnterStage1;
        }
        return qEnterStage;
    }

    /// <summary>
    /// Writes a QEnterTraining as 1 repeated Cost, 2 training_id and 3 noti_id, using the same
    /// numbers its Read method expects.
    /// </summary>
    private static void Write(QEnterTraining training, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance causes ThrowUnexpectedSubtype
        // instead of being written in the base shape.
        if (training.GetType() != typeof(QEnterTraining))
            ThrowUnexpectedSubtype(typeof(QEnterTraining), training.GetType());
        List<Cost> list1 = training.cost;
        if (list1 != null)
        {
            // A null list and an empty list both produce no bytes, and the reader sees either case
            // as no entries.
            foreach (Cost cost in list1)
            {
                // Each Cost gets its own field-1 header with length-delimited wire type, which is
                // the tag byte (1<<3)|2 = 10.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-prefixed nested message and EndSubItem completes it,
                // so Write(cost) must run between the two calls.
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)cost, dest);
                ProtoBufDLL.Write(cost, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        string text = training.training_id;
        // Null and empty strings are both omitted, so after a round trip training_id holds
        // whatever a newly created QEnterTraining holds.
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        int noti_id = training.noti_id;
        // Zero is treated as the default and skipped. Under protobuf int32 rules, a negative
        // noti_id is written as a ten-byte varint.
        if (noti_id != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(noti_id, dest);
        }
        // Extension data captured by an earlier Read is written after all known fields.
        ProtoWriter.AppendExtensionData((IExtensible)training, dest);
    }

    /// <summary>
    /// Mirrors the QEnterTraining Write layout, and uses the same lazy creation and end-of-message
    /// handling as the QEnterStage reader.
    /// </summary>
    private static QEnterTraining Read(QEnterTraining qEnterTraining, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (qEnterTraining == null)
            {
                QEnterTraining qEnterTraining1 = new QEnterTraining();
                ProtoReader.NoteObject(qEnterTraining1, source);
                qEnterTraining = qEnterTraining1;
            }
            switch (num)
            {
                case 1:
                    {
                        List<Cost> list1 = qEnterTraining.cost;
                        if (list1 == null)
                            list1 = new List<Cost>();
                        // Consecutive field-1 Cost entries are read together in one pass before
                        // control returns to the outer loop.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            Cost cost = ProtoBufDLL.Read((Cost)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            list1.Add(cost);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                case 2:
                    {
                        string text = source.ReadString();
                        // A string is assigned only when ReadString returns non-null, so the
                        // field's existing value is otherwise kept.
                        if (text != null)
                            qEnterTraining.training_id = text;
                        break;
                    }
                case 3:
                    // noti_id is a plain int32 varint. An absent field leaves the instance's
                    // current value untouched.
                    qEnterTraining.noti_id = source.ReadInt32();
                    break;
                default:
                    // Unrecognised fields are stored as extension data and are written out again
                    // by the Write method's final step.
                    source.AppendExtensionData((IExtensible)qEnterTraining);
                    break;
            }
        }
        if (qEnterTraining == null)
        {
            QEnterTraining qEnterTraining1 = new QEnterTraining();
            ProtoReader.NoteObject(qEnterTraining1, source);
            qEnterTraining = qEnterTraining1;
        }
        return qEnterTraining;
    }

    /// <summary>
    /// QInstantCompleteStage uses the same numbering as the QEnterStage reader: 1 to 3 for the ids,
    /// 4 for Cost and 5 for Buff.
    /// </summary>
    private static void Write(QInstantCompleteStage stage, ProtoWriter dest)
    {
        if (stage.GetType() != typeof(QInstantCompleteStage))
            ThrowUnexpectedSubtype(typeof(QInstantCompleteStage), stage.GetType());
        int worldId = stage.worldId;
        // Zero ids are omitted. For example, worldId 0 with areaId 3 writes only the tag byte 0x10
        // followed by the varint 3.
        if (worldId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(worldId, dest);
        }
        int areaId = stage.areaId;
        if (areaId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(areaId, dest);
        }
        int stageId = stage.stageId;
        if (stageId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(stageId, dest);
        }
        List<Cost> list1 = stage.cost;
        if (list1 != null)
        {
            // Each Cost is written under its own field-4 header, tag byte 34, with no packing.
            foreach (Cost cost in list1)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)cost, dest);
                ProtoBufDLL.Write(cost, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        List<Buff> list2 = stage.buffs;
        if (list2 != null)
        {
            foreach (Buff buff in list2)
            {
                // Buff entries use field 5 with length-delimited wire type, so the tag byte is
                // (5<<3)|2 = 42.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)buff, dest);
                ProtoBufDLL.Write(buff, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        // Extension data goes last, after the repeated fields.
        ProtoWriter.AppendExtensionData((IExtensible)stage, dest);
    }

    /// <summary>
    /// Reads the same five fields that the QInstantCompleteStage Write method emits.
    /// </summary>
    private static QInstantCompleteStage Read(QInstantCompleteStage stage, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (stage == null)
            {
                QInstantCompleteStage qInstantCompleteStage = new QInstantCompleteStage();
                ProtoReader.NoteObject(qInstantCompleteStage, source);
                stage = qInstantCompleteStage;
            }
            switch (num)
            {
                case 1:
                    stage.worldId = source.ReadInt32();
                    break;
                case 2:
                    stage.areaId = source.ReadInt32();
                    break;
                case 3:
                    stage.stageId = source.ReadInt32();
                    break;
                case 4:
                    {
                        List<Cost> list1 = stage.cost;
                        if (list1 == null)
                            list1 = new List<Cost>();
                        // The field number is captured so that only an unbroken run of field-4
                        // headers is read in this loop.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            Cost cost = ProtoBufDLL.Read((Cost)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            list1.Add(cost);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                case 5:
                    {
                        List<Buff> list2 = stage.buffs;
                        if (list2 == null)
                            list2 = new List<Buff>();
                        // Same consecutive-entry loop for field 5, which yields one new Buff per
                        // sub-item.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            Buff buff = ProtoBufDLL.Read((Buff)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            list2.Add(buff);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    // Unknown field numbers are kept as extension data for a later Write.
                    source.AppendExtensionData((IExtensible)stage);
                    break;
            }
        }
        // An input with no fields still yields a default instance instead of null.
        if (stage == null)
        {
            QInstantCompleteStage qInstantCompleteStage = new QInstantCompleteStage();
            ProtoReader.NoteObject(qInstantCompleteStage, source);
            stage = qInstantCompleteStage;
        }
        return stage;
    }

    /// <summary>
    /// The layout differs from QInstantCompleteStage: roomGuid takes field 1, so worldId to stageId
    /// move to 2 to 4, is_master is 5, Cost is 6 and Buff is 7.
    /// </summary>
    private static void Write(QPrepareInfiltrateStage stage, ProtoWriter dest)
    {
        if (stage.GetType() != typeof(QPrepareInfiltrateStage))
            ThrowUnexpectedSubtype(typeof(QPrepareInfiltrateStage), stage.GetType());
        string roomGuid = stage.roomGuid;
        // An empty or null roomGuid is not written, so the reader cannot tell these two cases
        // apart.
        if (roomGuid != null && roomGuid != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(roomGuid, dest);
        }
        int worldId = stage.worldId;
        if (worldId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(worldId, dest);
        }
        int areaId = stage.areaId;
        if (areaId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(areaId, dest);
        }
        int stageId = stage.stageId;
        if (stageId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(stageId, dest);
        }
        bool flag = stage.is_master;
        // The boolean is written only when true, and a false value reads back as the type's
        // default.
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(flag, dest);
        }
        List<Cost> list1 = stage.cost;
        if (list1 != null)
        {
            foreach (Cost cost in list1)
            {
                // Each Cost is a separate field-6 entry, with tag byte (6<<3)|2 = 50.
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)cost, dest);
                ProtoBufDLL.Write(cost, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        List<Buff> list2 = stage.buffs;
        if (list2 != null)
        {
            foreach (Buff buff in list2)
            {
                // Buff entries sit under field 7, with tag byte (7<<3)|2 = 58.
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)buff, dest);
                ProtoBufDLL.Write(buff, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)stage, dest);
    }

    /// <summary>
    /// Reads the seven-field QPrepareInfiltrateStage layout written above, and creates the instance
    /// only once a field is present.
    /// </summary>
    private static QPrepareInfiltrateStage Read(QPrepareInfiltrateStage stage, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (stage == null)
            {
                QPrepareInfiltrateStage infiltrateStage = new QPrepareInfiltrateStage();
                ProtoReader.NoteObject(infiltrateStage, source);
                stage = infiltrateStage;
            }
            switch (num)
            {
                case 1:
                    {
                        // roomGuid is assigned only when ReadString returns a non-null value.
                        string roomGuid = source.ReadString();
                        if (roomGuid != null)
                            stage.roomGuid = roomGuid;
                        break;
                    }
                case 2:
                    stage.worldId = source.ReadInt32();
                    break;
                case 3:
                    stage.areaId = source.ReadInt32();
                    break;
                case 4:
                    stage.stageId = source.ReadInt32();
                    break;
                case 5:
                    // is_master is read as a varint boolean from field 5.
                    stage.is_master = source.ReadBoolean();
                    break;
                case 6:
                    {
                        List<Cost> list1 = stage.cost;
                        if (list1 == null)
                            list1 = new List<Cost>();
                        // Consecutive field-6 headers are all consumed here as Cost sub-messages.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            Cost cost = ProtoBufDLL.Read((Cost)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            list1.Add(cost);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                case 7:
                    {
                        List<Buff> list2 = stage.buffs;
                        if (list2 == null)
                            list2 = new List<Buff>();
                        // Consecutive field-7 headers are read as Buff sub-messages.
                        int field = source.FieldNumber;
                        do
                        {
                            SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                            Buff buff = ProtoBufDLL.Read((Buff)null, source);
                            ProtoReader.EndSubItem(subItemToken, source);
                            list2.Add(buff);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                default:
                    source.AppendExtensionData((IExtensible)stage);
                    break;
            }
        }
        if (stage == null)
        {
            QPrepareInfiltrateStage infiltrateStage = new QPrepareInfiltrateStage();
            ProtoReader.NoteObject(infiltrateStage, source);
            stage = infiltrateStage;
        }
        return stage;
    }

    /// <summary>
    /// QResultChallengeStage has only scalar int32 fields numbered 1 to 5, and each is skipped when
    /// zero.
    /// </summary>
    private static void Write(QResultChallengeStage stage, ProtoWriter dest)
    {
        if (stage.GetType() != typeof(QResultChallengeStage))
            ThrowUnexpectedSubtype(typeof(QResultChallengeStage), stage.GetType());
        int take_exp = stage.take_exp;
        if (take_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(take_exp, dest);
        }
        int take_gold = stage.take_gold;
        if (take_gold != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(take_gold, dest);
        }
        int clear_round = stage.clear_round;
        if (clear_round != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(clear_round, dest);
        }
        int clear_time = stage.clear_time;
        if (clear_time != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(clear_time, dest);
        }
        // last_kill_idx is omitted when zero, so a real index of 0 and an unset value look the
        // same on the wire.
        int last_kill_idx = stage.last_kill_idx;
        if (last_kill_idx != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(last_kill_idx, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)stage, dest);
    }

    /// <summary>
    /// Reads the five int32 fields in any order. Repeated headers overwrite earlier values, so the
    /// last occurrence wins.
    /// </summary>
    private static QResultChallengeStage Read(QResultChallengeStage stage, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (stage == null)
            {
                QResultChallengeStage resultChallengeStage = new QResultChallengeStage();
                ProtoReader.NoteObject(resultChallengeStage, source);
                stage = resultChallengeStage;
            }
            switch (num)
            {
                case 1:
                    stage.take_exp = source.ReadInt32();
                    break;
                case 2:
                    stage.take_gold = source.ReadInt32();
                    break;
                case 3:
                    stage.clear_round = source.ReadInt32();
                    break;
                case 4:
                    stage.clear_time = source.ReadInt32();
                    break;
                case 5:
                    stage.last_kill_idx = source.ReadInt32();
                    break;
                default:
                    // Unrecognised fields are kept as extension data for the next Write.
                    source.AppendExtensionData((IExtensible)stage);
                    break;
            }
        }
        // An empty message still returns a default QResultChallengeStage.
        if (stage == null)
        {
            QResultChallengeStage resultChallengeStage = new QResultChallengeStage();
            ProtoReader.NoteObject(resultChallengeStage, source);
            stage = resultChallengeStage;
        }
        return stage;
    }

    /// <summary>
    /// Writes a QResultGoldenStage with fields 1, 2, 3, 4, 5, 6 and 10, in that order. Fields 7 to
    /// 9 are not emitted by this method.
    /// </summary>
    private static void Write(QResultGoldenStage stage, ProtoWriter dest)
    {
        if (stage.GetType() != typeof(QResultGoldenStage))
            ThrowUnexpectedSubtype(typeof(QResultGoldenStage), stage.GetType());
        int entered_preset = stage.entered_preset;
        if (entered_preset != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(entered_preset, dest);
        }
        int takesGoldSum = stage.takesGoldSum;
        if (takesGoldSum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(takesGoldSum, dest);
        }
        // Each KillEnemyInfo is written as its own field-3 sub-message, with tag byte 26. A null
        // list writes nothing.
        List<QResultGoldenStage.KillEnemyInfo> killEnemyInfo = stage.killEnemyInfo;
        if (killEnemyInfo != null)
        {
            foreach (QResultGoldenStage.KillEnemyInfo killEnemyInfo1 in killEnemyInfo)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)killEnemyInfo1, dest);
                ProtoBufDLL.Write(killEnemyInfo1, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        QResultGoldenStage.Result result = stage.result;
        // CLEAR is the default and is omitted, so only CANCEL is written, as the int32 value 1.
        if (result != QResultGoldenStage.Result.CLEAR)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            switch (result)
            {
                case QResultGoldenStage.Result.CLEAR:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case QResultGoldenStage.Result.CANCEL:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                // Any enum value other than the two named members, such as one cast from the
                // integer 5, goes to ThrowEnumException instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(dest, (object)result);
                    break;
            }
        }
        // A single optional nested Character is written at field 5 when it is non-null.
        dystopia.protocol.character.Character character = stage.character;
        if (character != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object)character, dest);
            ProtoBufDLL.Write(character, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        // takesExpSum comes after the character sub-message because fields are written in
        // ascending number order.
        int takesExpSum = stage.takesExpSum;
        if (takesExpSum != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(takesExpSum, dest);
        }
        BattleInfo battleInfo = stage.battleInfo;
        if (battleInfo != null)
        {
            // The field number jumps to 10 here. With length-delimited wire type, the tag byte is
            // (10<<3)|2 = 82.
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object)battleInfo, dest);
            ProtoBufDLL.Write(battleInfo, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        // Extension data is written after all known fields, including battleInfo.
        ProtoWriter.AppendExtensionData((IExtensible)stage, dest);
    }
}
