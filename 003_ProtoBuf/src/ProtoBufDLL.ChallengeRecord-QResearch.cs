/*
 * Serializes and deserializes seven protocol messages with protobuf-net's ProtoWriter and
 * ProtoReader: four record types and three research requests. Each Write first rejects instances
 * of any other runtime type. It then emits each scalar under its fixed field number and wire type
 * only when it is non-zero, and finally replays any fields an earlier Read kept as extension data.
 * Each Read loops over field headers until the reader reports none left. It creates the target
 * lazily on the first field, or at the end for an empty payload, registers it with NoteObject, and
 * otherwise merges into the instance passed in. QResearch nests a Cost message, which it hands to
 * the Cost overloads of Write and Read inside a length-prefixed sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Encodes a ChallengeRecord as protobuf fields 1 to 4, leaving zero-valued fields out so a
    /// reader keeps its default for them. The record must be non-null, because GetType is called on
    /// it first. Example: ranking 3, percentage 0, clear_round 0 and clear_time 90 yield the bytes
    /// 08 03 20 5A. Each header byte is the field number shifted left three bits plus the wire
    /// type, so field 4 as a varint is 0x20.
    /// </summary>
    private static void Write(dystopia.protocol.record.ChallengeRecord record, ProtoWriter writer)
    {
        // The exact-type check rejects subclasses: a derived instance throws here rather than
        // being written with only these four fields.
        if (record.GetType() != typeof(dystopia.protocol.record.ChallengeRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.record.ChallengeRecord), record.GetType());
        int ranking = record.ranking;
        // Int32 values go out as varints, so values below 128 take one byte, while a negative
        // ranking takes ten bytes under the protobuf encoding.
        if (ranking != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ranking, writer);
        }

        float percentage = record.percentage;
        // A value of -0f compares equal to 0f and is therefore omitted, whereas NaN is not equal
        // to zero and is written. Field 2 uses Fixed32, four little-endian bytes, so 0.5f becomes
        // 15 00 00 00 3F.
        if (percentage != 0f)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(percentage, writer);
        }

        int clearRound = record.clear_round;
        if (clearRound != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(clearRound, writer);
        }

        int clearTime = record.clear_time;
        if (clearTime != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(clearTime, writer);
        }

        // Appends the fields this instance picked up as unknown during an earlier Read, so a
        // record that goes through a read and then a write keeps fields this code does not name.
        ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Decodes a ChallengeRecord, merging into record when one is supplied and creating one
    /// otherwise, so the result is never null. A field that appears twice overwrites the earlier
    /// value, so the last occurrence wins.
    /// </summary>
    private static dystopia.protocol.record.ChallengeRecord Read(dystopia.protocol.record.ChallengeRecord record, ProtoReader reader)
    {
        int field;

        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Each case consumes exactly its own field's value so that the next header lines
        // up.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // Creation is deferred to the first field and registered with NoteObject
                        // so the reader can track the new object. The same block repeats in every
                        // branch because any field may arrive first.
                        if (record == null)
                        {
                            dystopia.protocol.record.ChallengeRecord created = new dystopia.protocol.record.ChallengeRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        // ReadInt32 decodes the varint, so a ten-byte value written for a negative
                        // ranking comes back as the same negative number.
                        int value = reader.ReadInt32();
                        record.ranking = value;
                        break;
                    }
                case 2:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.ChallengeRecord created = new dystopia.protocol.record.ChallengeRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        // Reads percentage with ReadSingle, matching the Fixed32 form that Write
                        // emits for field 2.
                        float value = reader.ReadSingle();
                        record.percentage = value;
                        break;
                    }
                case 3:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.ChallengeRecord created = new dystopia.protocol.record.ChallengeRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.clear_round = value;
                        break;
                    }
                case 4:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.ChallengeRecord created = new dystopia.protocol.record.ChallengeRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.clear_time = value;
                        break;
                    }
                // Field numbers other than 1 to 4 are not dropped but stored as extension data on
                // the record, and Write later replays them through AppendExtensionData.
                default:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.ChallengeRecord created = new dystopia.protocol.record.ChallengeRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        reader.AppendExtensionData(record);
                        break;
                    }
            }
        }

        // An empty payload never enters the loop, so this fallback still returns a fresh,
        // registered ChallengeRecord with every field at zero rather than null.
        if (record == null)
        {
            dystopia.protocol.record.ChallengeRecord created = new dystopia.protocol.record.ChallengeRecord();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            record = created;
        }

        return record;
    }

    /// <summary>
    /// Encodes a DuelRecord the same way as ChallengeRecord: fields 1 and 2 have the same numbers
    /// and types, and score, duel_count and win go out as varint fields 3, 4 and 5. Example: a
    /// record that is all zero except win 2 gives just 28 02, and an all-zero record writes no
    /// fields besides any stored extension data.
    /// </summary>
    private static void Write(dystopia.protocol.record.DuelRecord record, ProtoWriter writer)
    {
        // A null record throws NullReferenceException at GetType, and a subclass throws through
        // ThrowUnexpectedSubtype.
        if (record.GetType() != typeof(dystopia.protocol.record.DuelRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.record.DuelRecord), record.GetType());
        int ranking = record.ranking;
        if (ranking != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ranking, writer);
        }

        float percentage = record.percentage;
        // The percentage test behaves as in ChallengeRecord: -0f is skipped and NaN is written.
        if (percentage != 0f)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(percentage, writer);
        }

        int score = record.score;
        if (score != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
        }

        int duelCount = record.duel_count;
        if (duelCount != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(duelCount, writer);
        }

        int win = record.win;
        if (win != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(win, writer);
        }

        // Unknown fields kept from a previous Read go after the known ones.
        ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Decodes a DuelRecord with the same lazy creation and last-value-wins merge as the
    /// ChallengeRecord reader. Fields 3, 4 and 5 map to score, duel_count and win.
    /// </summary>
    private static dystopia.protocol.record.DuelRecord Read(dystopia.protocol.record.DuelRecord record, ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.DuelRecord created = new dystopia.protocol.record.DuelRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.ranking = value;
                        break;
                    }
                case 2:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.DuelRecord created = new dystopia.protocol.record.DuelRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        float value = reader.ReadSingle();
                        record.percentage = value;
                        break;
                    }
                case 3:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.DuelRecord created = new dystopia.protocol.record.DuelRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.score = value;
                        break;
                    }
                case 4:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.DuelRecord created = new dystopia.protocol.record.DuelRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.duel_count = value;
                        break;
                    }
                case 5:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.DuelRecord created = new dystopia.protocol.record.DuelRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.win = value;
                        break;
                    }
                // Any field number outside 1 to 5 is kept as extension data here rather than
                // discarded.
                default:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.DuelRecord created = new dystopia.protocol.record.DuelRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        reader.AppendExtensionData(record);
                        break;
                    }
            }
        }

        // Guarantees a non-null result even for a zero-length message.
        if (record == null)
        {
            dystopia.protocol.record.DuelRecord created = new dystopia.protocol.record.DuelRecord();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            record = created;
        }

        return record;
    }

    /// <summary>
    /// Encodes a GoldenStageRecord as two varint fields, gain_gold_sum as 1 and biggest_gain_gold
    /// as 2. Example: values 300 and 0 give 08 AC 02, where 300 takes two varint bytes because each
    /// byte carries only seven bits.
    /// </summary>
    private static void Write(dystopia.protocol.record.GoldenStageRecord record, ProtoWriter writer)
    {
        // This is the same exact-type guard as in the other writers.
        if (record.GetType() != typeof(dystopia.protocol.record.GoldenStageRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.record.GoldenStageRecord), record.GetType());
        int gainGoldSum = record.gain_gold_sum;
        if (gainGoldSum != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gainGoldSum, writer);
        }

        int biggestGainGold = record.biggest_gain_gold;
        if (biggestGainGold != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(biggestGainGold, writer);
        }

        ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Decodes a GoldenStageRecord. Unlike the writer, the reader assigns a zero that arrives on
    /// the wire, so an explicit zero overwrites a non-zero value already held by a merged-in
    /// record.
    /// </summary>
    private static dystopia.protocol.record.GoldenStageRecord Read(dystopia.protocol.record.GoldenStageRecord record, ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.GoldenStageRecord created = new dystopia.protocol.record.GoldenStageRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.gain_gold_sum = value;
                        break;
                    }
                case 2:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.GoldenStageRecord created = new dystopia.protocol.record.GoldenStageRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.biggest_gain_gold = value;
                        break;
                    }
                // Fields numbered above 2 are preserved as extension data.
                default:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.GoldenStageRecord created = new dystopia.protocol.record.GoldenStageRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        reader.AppendExtensionData(record);
                        break;
                    }
            }
        }

        // The fallback keeps the result non-null when the message carries no fields.
        if (record == null)
        {
            dystopia.protocol.record.GoldenStageRecord created = new dystopia.protocol.record.GoldenStageRecord();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            record = created;
        }

        return record;
    }

    /// <summary>
    /// Encodes kill_count and gain_medal_sum as varint fields 1 and 2. When both are zero, the
    /// message holds nothing apart from extension data, and the reader turns it back into a
    /// default-valued instance.
    /// </summary>
    private static void Write(dystopia.protocol.record.NonstopStageRecord record, ProtoWriter writer)
    {
        if (record.GetType() != typeof(dystopia.protocol.record.NonstopStageRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.record.NonstopStageRecord), record.GetType());
        int killCount = record.kill_count;
        if (killCount != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(killCount, writer);
        }

        int gainMedalSum = record.gain_medal_sum;
        if (gainMedalSum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gainMedalSum, writer);
        }

        ProtoWriter.AppendExtensionData(record, writer);
    }
    /// <summary>
    /// Decodes a NonstopStageRecord with the same per-field lazy creation as the other record
    /// readers. The order of fields on the wire does not matter, since each case assigns only its
    /// own member.
    /// </summary>
    private static dystopia.protocol.record.NonstopStageRecord Read(dystopia.protocol.record.NonstopStageRecord record, ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.NonstopStageRecord created = new dystopia.protocol.record.NonstopStageRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.kill_count = value;
                        break;
                    }
                case 2:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.NonstopStageRecord created = new dystopia.protocol.record.NonstopStageRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        int value = reader.ReadInt32();
                        record.gain_medal_sum = value;
                        break;
                    }
                default:
                    {
                        if (record == null)
                        {
                            dystopia.protocol.record.NonstopStageRecord created = new dystopia.protocol.record.NonstopStageRecord();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            record = created;
                        }

                        // Unrecognised field numbers go to extension data.
                        reader.AppendExtensionData(record);
                        break;
                    }
            }
        }

        // The fallback covers an empty payload.
        if (record == null)
        {
            dystopia.protocol.record.NonstopStageRecord created = new dystopia.protocol.record.NonstopStageRecord();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            record = created;
        }

        return record;
    }

    /// <summary>
    /// Encodes research_ids as repeated field 1 in unpacked form, with one header per element, so
    /// [7, 300] becomes 08 07 08 AC 02. Unlike the scalar fields, zero entries are written, and a
    /// null or empty list writes no field at all.
    /// </summary>
    private static void Write(dystopia.protocol.research.QApplyResearch request, ProtoWriter writer)
    {
        if (request.GetType() != typeof(dystopia.protocol.research.QApplyResearch)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.research.QApplyResearch), request.GetType());
        List<int> researchIds = request.research_ids;
        if (researchIds != null)
        {
            // The struct enumerator is disposed in the finally block. MoveNext throws
            // InvalidOperationException if the list is changed while it is being written.
            List<int>.Enumerator enumerator = researchIds.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(request, writer);
    }
    /// <summary>
    /// Decodes QApplyResearch, appending values to the list the request already holds rather than
    /// replacing it. Values for field 1 may arrive across several headers and are added in wire
    /// order.
    /// </summary>
    private static dystopia.protocol.research.QApplyResearch Read(dystopia.protocol.research.QApplyResearch request, ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (request == null)
                        {
                            dystopia.protocol.research.QApplyResearch created = new dystopia.protocol.research.QApplyResearch();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            request = created;
                        }

                        List<int> researchIds = request.research_ids;
                        if (researchIds == null)
                        {
                            researchIds = new List<int>();
                        }

                        // Repeated ints can arrive either unpacked, one varint per header, or
                        // packed as a single length-delimited block. The wire type decides which,
                        // so both encodings are accepted even though Write only produces the
                        // unpacked form.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            // After the first value, TryReadFieldHeader consumes the next header
                            // only if it carries the same field number, so consecutive entries are
                            // read in one pass. A header with a different number is left for
                            // ReadFieldHeader in the outer loop.
                            do
                            {
                                researchIds.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // In packed form the block's length bounds the sub-item, HasSubValue
                            // reports whether any bytes remain in it, and EndSubItem returns the
                            // reader to the outer message. Example: 0A 03 07 AC 02 yields 7 and
                            // then 300.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                researchIds.Add(reader.ReadInt32());
                            }

                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                // Field numbers other than 1 are stored as extension data.
                default:
                    {
                        if (request == null)
                        {
                            dystopia.protocol.research.QApplyResearch created = new dystopia.protocol.research.QApplyResearch();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            request = created;
                        }

                        reader.AppendExtensionData(request);
                        break;
                    }
            }
        }

        // An empty message still returns a registered QApplyResearch.
        if (request == null)
        {
            dystopia.protocol.research.QApplyResearch created = new dystopia.protocol.research.QApplyResearch();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            request = created;
        }

        return request;
    }

    /// <summary>
    /// Encodes a single research_id as varint field 1. An id of 0 is omitted and so reads back as
    /// the default.
    /// </summary>
    private static void Write(dystopia.protocol.research.QCancelResearch request, ProtoWriter writer)
    {
        if (request.GetType() != typeof(dystopia.protocol.research.QCancelResearch)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.research.QCancelResearch), request.GetType());
        int researchId = request.research_id;
        if (researchId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(researchId, writer);
        }

        ProtoWriter.AppendExtensionData(request, writer);
    }
    /// <summary>
    /// Decodes QCancelResearch. Repeated field 1 entries overwrite one another, leaving the last
    /// id.
    /// </summary>
    private static dystopia.protocol.research.QCancelResearch Read(dystopia.protocol.research.QCancelResearch request, ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (request == null)
                        {
                            dystopia.protocol.research.QCancelResearch created = new dystopia.protocol.research.QCancelResearch();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            request = created;
                        }

                        int value = reader.ReadInt32();
                        request.research_id = value;
                        break;
                    }
                // Other field numbers are kept as extension data.
                default:
                    {
                        if (request == null)
                        {
                            dystopia.protocol.research.QCancelResearch created = new dystopia.protocol.research.QCancelResearch();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            request = created;
                        }

                        reader.AppendExtensionData(request);
                        break;
                    }
            }
        }

        // The fallback keeps the result non-null for an empty payload.
        if (request == null)
        {
            dystopia.protocol.research.QCancelResearch created = new dystopia.protocol.research.QCancelResearch();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            request = created;
        }

        return request;
    }

    /// <summary>
    /// Encodes research_id as varint field 1 and, when present, cost as an embedded message in
    /// field 2, written through the Cost overload of Write.
    /// </summary>
    private static void Write(dystopia.protocol.research.QResearch request, ProtoWriter writer)
    {
        if (request.GetType() != typeof(dystopia.protocol.research.QResearch)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.research.QResearch), request.GetType());
        int researchId = request.research_id;
        if (researchId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(researchId, writer);
        }

        dystopia.protocol.constant.Cost cost = request.cost;
        if (cost != null)
        {
            // The header byte here is 0x12, field 2 with the length-delimited wire type.
            // StartSubItem and EndSubItem bracket the nested write so the writer can emit the
            // length prefix that this wire type requires, and the two calls must pair up around
            // exactly this one Write.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(cost, writer);
            ProtoBufDLL.Write(cost, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(request, writer);
    }
    /// <summary>
    /// Decodes QResearch, reading cost as a nested message that is merged into any Cost the request
    /// already holds.
    /// </summary>
    private static dystopia.protocol.research.QResearch Read(dystopia.protocol.research.QResearch request, ProtoReader reader)
    {
        int field;

        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (request == null)
                        {
                            dystopia.protocol.research.QResearch created = new dystopia.protocol.research.QResearch();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            request = created;
                        }

                        int value = reader.ReadInt32();
                        request.research_id = value;
                        break;
                    }
                case 2:
                    {
                        if (request == null)
                        {
                            dystopia.protocol.research.QResearch created = new dystopia.protocol.research.QResearch();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            request = created;
                        }

                        // The existing cost is handed to the Cost reader so that its fields are
                        // merged rather than replaced. StartSubItem limits that reader to the
                        // length-prefixed bytes, so its header loop ends at the sub-item boundary,
                        // and EndSubItem resumes the outer message.
                        dystopia.protocol.constant.Cost existing = request.cost;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        dystopia.protocol.constant.Cost readCost = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        dystopia.protocol.constant.Cost cost = readCost;
                        // The cost is assigned only when the nested read produced an object, so an
                        // existing cost is never cleared here.
                        if (cost != null)
                        {
                            request.cost = cost;
                        }
                        break;
                    }
                // Unknown field numbers are kept as extension data for a later Write.
                default:
                    {
                        if (request == null)
                        {
                            dystopia.protocol.research.QResearch created = new dystopia.protocol.research.QResearch();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            request = created;
                        }

                        reader.AppendExtensionData(request);
                        break;
                    }
            }
        }

        // An empty payload still yields a registered QResearch with research_id zero.
        if (request == null)
        {
            dystopia.protocol.research.QResearch created = new dystopia.protocol.research.QResearch();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            request = created;
        }

        return request;
    }
}
