/*
 * Converts three stage-result message types, and the nested types they hold, to and from the
 * protocol-buffer wire format by hand, as static overloads on a TypeModel subclass. Each Read
 * overload loops over field headers, switches on the field number, creates the target object only
 * when the first field arrives, and sends any field number it does not recognise to extension data
 * so it can be written back out later. Each Write overload checks the exact runtime type, emits
 * only fields that differ from their default, and then appends the stored extension data. Nested
 * messages use paired StartSubItem/EndSubItem calls around the overload for their own type, so
 * reads and writes must stay nested in that order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Builds or merges a golden-stage result: a non-null message argument is filled in place, and
    /// a null one is replaced by a new instance on the first field, so callers always get a
    /// non-null object back.
    /// </summary>
    private static dystopia.protocol.stage.QResultGoldenStage Read(dystopia.protocol.stage.QResultGoldenStage message, ProtoReader reader)
     {
      int field;
      // ReadFieldHeader returns zero once the current message or sub-item has no bytes left, and
      // that ends the loop; a positive value is the field number of the next entry.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
       if (field == 1)
       {
        // Each field branch creates the object on demand, and NoteObject registers it with the
        // reader before any value is stored; the same guard is repeated in every branch because
        // the fields may arrive in any order.
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // Scalar fields are plain assignments, so if a field number appears twice in the stream
        // the last value wins.
        message.entered_preset = reader.ReadInt32();
        continue;
       }
       if (field == 2)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.takesGoldSum = reader.ReadInt32();
        continue;
       }
       if (field == 3)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // Read elements are appended to whatever list the message already holds, so merging into
        // an existing message adds to its list rather than replacing it.
        System.Collections.Generic.List<dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo> list = message.killEnemyInfo;
        if (list == null)
        {
         list = new System.Collections.Generic.List<dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo>();
        }
        int fieldNumber = reader.FieldNumber;
        // The do/while reads one element, then uses TryReadFieldHeader to take any directly
        // following entries with the same field number in the same pass; an element with this
        // number that arrives later, after other fields, enters this branch again and is appended
        // there.
        do
        {
         ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
         // Passing null makes each element a fresh KillEnemyInfo, and the StartSubItem/EndSubItem
         // pair limits that inner Read to the element's length-prefixed bytes.
         dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo item = Read((dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo) null, reader);
         ProtoReader.EndSubItem(token, reader);
         list.Add(item);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        continue;
       }
       if (field == 4)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // Enum values travel as plain varints: 0 maps to CLEAR and 1 to CANCEL, and any other
        // number goes to ThrowEnumException with the enum type and the raw value.
        int value = reader.ReadInt32();
        dystopia.protocol.stage.QResultGoldenStage.Result result;
        if (value == 0)
        {
         result = dystopia.protocol.stage.QResultGoldenStage.Result.CLEAR;
        }
        else if (value == 1)
        {
         result = dystopia.protocol.stage.QResultGoldenStage.Result.CANCEL;
        }
        else
        {
         // The default value only satisfies C# definite assignment, because the compiler cannot
         // see that the next call does not return normally.
         result = default(dystopia.protocol.stage.QResultGoldenStage.Result);
         reader.ThrowEnumException(typeof (dystopia.protocol.stage.QResultGoldenStage.Result), value);
        }
        message.result = result;
        continue;
       }
       if (field == 5)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // The existing character is passed into the nested Read so that its fields are merged into
        // it; when the message had none, the nested Read creates one.
        dystopia.protocol.character.Character existing = message.character;
        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
        dystopia.protocol.character.Character character = Read(existing, reader);
        ProtoReader.EndSubItem(token, reader);
        // The result is stored only when it is non-null, so an existing character is never cleared
        // by this branch.
        if (character != null)
        {
         message.character = character;
        }
        continue;
       }
       if (field == 6)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.takesExpSum = reader.ReadInt32();
        continue;
       }
       // Numbers 7 to 9 have no branch here, so entries with those numbers fall through to the
       // extension-data path below just like any other unknown field.
       if (field == 10)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        dystopia.protocol.stage.BattleInfo existing = message.battleInfo;
        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
        dystopia.protocol.stage.BattleInfo battleInfo = Read(existing, reader);
        ProtoReader.EndSubItem(token, reader);
        if (battleInfo != null)
        {
         message.battleInfo = battleInfo;
        }
        continue;
       }
       // An unrecognised field number is still a real field, so the object is created for it and
       // AppendExtensionData keeps the field's raw bytes on the message.
       if (message == null)
       {
        message = new dystopia.protocol.stage.QResultGoldenStage();
        ProtoReader.NoteObject((object) message, reader);
       }
       reader.AppendExtensionData(message);
      }
      // An empty payload, such as a zero-length sub-item, never enters the loop; this makes sure
      // an instance is still created and returned instead of null.
      if (message == null)
      {
       message = new dystopia.protocol.stage.QResultGoldenStage();
       ProtoReader.NoteObject((object) message, reader);
      }
      return message;
     }
    /// <summary>
    /// Writes a KillEnemyInfo body without its own length prefix; the caller must have opened a
    /// sub-item for it first.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo message, ProtoBuf.ProtoWriter writer)
     {
      // Only the exact declared type is accepted, because this method knows the fields of this
      // class alone and would quietly drop anything a subclass adds.
      if (message.GetType() != typeof (dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo))
      {
       TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo), message.GetType());
      }
      string enemyId = message.enemyId;
      // Both null and empty strings are left out, so on reading either one comes back as whatever
      // the target object already held.
      if (enemyId != null && enemyId != "")
      {
       ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
       ProtoWriter.WriteString(enemyId, writer);
      }
      // For example, enemyId "" with count 3 produces only field 2: header byte (2 << 3) | 0 =
      // 0x10, followed by the varint 0x03.
      int count = message.count;
      if (count != 0)
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
       ProtoWriter.WriteInt32(count, writer);
      }
      // Fields that were kept as extension data during a Read are written after the known fields,
      // so unknown data makes the round trip.
      ProtoWriter.AppendExtensionData(message, writer);
     }
    /// <summary>
    /// Same lazy-create and merge pattern as the outer message, applied to the two KillEnemyInfo
    /// fields.
    /// </summary>
    private static dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo Read(dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo message, ProtoReader reader)
     {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
       if (field == 1)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo();
         ProtoReader.NoteObject((object) message, reader);
        }
        string enemyId = reader.ReadString();
        // The null check means a string this field leaves unset keeps the value the object already
        // had.
        if (enemyId != null)
        {
         message.enemyId = enemyId;
        }
        continue;
       }
       if (field == 2)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.count = reader.ReadInt32();
        continue;
       }
       if (message == null)
       {
        message = new dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo();
        ProtoReader.NoteObject((object) message, reader);
       }
       reader.AppendExtensionData(message);
      }
      if (message == null)
      {
       message = new dystopia.protocol.stage.QResultGoldenStage.KillEnemyInfo();
       ProtoReader.NoteObject((object) message, reader);
      }
      return message;
     }
    /// <summary>
    /// Writes the enum on its own as field 1, using the same 0/1 numbering the message readers
    /// expect, and sends any other value to ThrowEnumException.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QResultGoldenStage.Result value, ProtoBuf.ProtoWriter writer)
     {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      if (value == dystopia.protocol.stage.QResultGoldenStage.Result.CLEAR)
      {
       ProtoWriter.WriteInt32(0, writer);
      }
      else if (value == dystopia.protocol.stage.QResultGoldenStage.Result.CANCEL)
      {
       ProtoWriter.WriteInt32(1, writer);
      }
      else
      {
       ProtoWriter.ThrowEnumException(writer, value);
      }
     }
    /// <summary>
    /// Maps a raw varint back to the enum; the value parameter is not used, and only the number
    /// read from the stream decides the result.
    /// </summary>
    private static dystopia.protocol.stage.QResultGoldenStage.Result Read(dystopia.protocol.stage.QResultGoldenStage.Result value, ProtoReader reader)
     {
      int raw = reader.ReadInt32();
      dystopia.protocol.stage.QResultGoldenStage.Result result;
      if (raw == 0)
      {
       result = dystopia.protocol.stage.QResultGoldenStage.Result.CLEAR;
      }
      else if (raw == 1)
      {
       result = dystopia.protocol.stage.QResultGoldenStage.Result.CANCEL;
      }
      else
      {
       result = default(dystopia.protocol.stage.QResultGoldenStage.Result);
       reader.ThrowEnumException(typeof (dystopia.protocol.stage.QResultGoldenStage.Result), raw);
      }
      return result;
     }
    /// <summary>
    /// Writes an infiltrate-stage result as fields 1 to 10 in ascending order, with the lists and
    /// the nested BattleInfo after the scalar fields.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QResultInfiltrateStage message, ProtoBuf.ProtoWriter writer)
     {
      if (message.GetType() != typeof (dystopia.protocol.stage.QResultInfiltrateStage))
      {
       TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.stage.QResultInfiltrateStage), message.GetType());
      }
      string roomGuid = message.roomGuid;
      if (roomGuid != null && roomGuid != "")
      {
       ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
       ProtoWriter.WriteString(roomGuid, writer);
      }
      int worldId = message.worldId;
      if (worldId != 0)
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
       ProtoWriter.WriteInt32(worldId, writer);
      }
      int areaId = message.areaId;
      if (areaId != 0)
      {
       ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
       ProtoWriter.WriteInt32(areaId, writer);
      }
      int stageId = message.stageId;
      if (stageId != 0)
      {
       ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
       ProtoWriter.WriteInt32(stageId, writer);
      }
      dystopia.protocol.stage.QResultInfiltrateStage.Result result = message.result;
      // CLEAR is the zero value, so it is never written, and the CLEAR test inside the block
      // cannot match. For example, FAIL writes header 0x28, which is (5 << 3) | 0, and then the
      // varint 1.
      if (result != dystopia.protocol.stage.QResultInfiltrateStage.Result.CLEAR)
      {
       ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
       if (result == dystopia.protocol.stage.QResultInfiltrateStage.Result.CLEAR)
       {
        ProtoWriter.WriteInt32(0, writer);
       }
       else if (result == dystopia.protocol.stage.QResultInfiltrateStage.Result.FAIL)
       {
        ProtoWriter.WriteInt32(1, writer);
       }
       else
       {
        ProtoWriter.ThrowEnumException(writer, result);
       }
      }
      int takesGoldSum = message.takesGoldSum;
      if (takesGoldSum != 0)
      {
       ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
       ProtoWriter.WriteInt32(takesGoldSum, writer);
      }
      int takesExpSum = message.takesExpSum;
      if (takesExpSum != 0)
      {
       ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
       ProtoWriter.WriteInt32(takesExpSum, writer);
      }
      // Each string gets its own field-8 header, so the list goes out as repeated entries rather
      // than one packed block, and its order is kept; a null list writes nothing.
      System.Collections.Generic.List<string> killMonsterIds = message.kill_monster_ids;
      if (killMonsterIds != null)
      {
       foreach (string monsterId in killMonsterIds)
       {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        ProtoWriter.WriteString(monsterId, writer);
       }
      }
      System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward> enemyDropRewards = message.enemyDropRewards;
      if (enemyDropRewards != null)
      {
       foreach (dystopia.protocol.stage.EnemyDropReward reward in enemyDropRewards)
       {
        // Each reward is length-delimited: StartSubItem reserves the length prefix, the matching
        // Write fills the body, and EndSubItem fills in the length once the body is done.
        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
        Write(reward, writer);
        ProtoWriter.EndSubItem(token, writer);
       }
      }
      dystopia.protocol.stage.BattleInfo battleInfo = message.battleInfo;
      if (battleInfo != null)
      {
       // BattleInfo is written only when it is non-null; when it is absent, field 10 is left out
       // entirely.
       ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
       ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(battleInfo, writer);
       Write(battleInfo, writer);
       ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData(message, writer);
     }
    /// <summary>
    /// Reads the infiltrate-stage result with the same per-field lazy creation, merging into the
    /// message it is given when that is non-null.
    /// </summary>
    private static dystopia.protocol.stage.QResultInfiltrateStage Read(dystopia.protocol.stage.QResultInfiltrateStage message, ProtoReader reader)
     {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
       if (field == 1)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // Strings follow the same rule as KillEnemyInfo: the value is assigned only when the read
        // returns non-null.
        string roomGuid = reader.ReadString();
        if (roomGuid != null)
        {
         message.roomGuid = roomGuid;
        }
        continue;
       }
       if (field == 2)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.worldId = reader.ReadInt32();
        continue;
       }
       if (field == 3)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.areaId = reader.ReadInt32();
        continue;
       }
       if (field == 4)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.stageId = reader.ReadInt32();
        continue;
       }
       if (field == 5)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // Here 1 maps to FAIL instead of CANCEL; every other number than 0 or 1 is reported
        // through ThrowEnumException.
        int value = reader.ReadInt32();
        dystopia.protocol.stage.QResultInfiltrateStage.Result result;
        if (value == 0)
        {
         result = dystopia.protocol.stage.QResultInfiltrateStage.Result.CLEAR;
        }
        else if (value == 1)
        {
         result = dystopia.protocol.stage.QResultInfiltrateStage.Result.FAIL;
        }
        else
        {
         result = default(dystopia.protocol.stage.QResultInfiltrateStage.Result);
         reader.ThrowEnumException(typeof (dystopia.protocol.stage.QResultInfiltrateStage.Result), value);
        }
        message.result = result;
        continue;
       }
       if (field == 6)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.takesGoldSum = reader.ReadInt32();
        continue;
       }
       if (field == 7)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.takesExpSum = reader.ReadInt32();
        continue;
       }
       if (field == 8)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        System.Collections.Generic.List<string> killMonsterIds = message.kill_monster_ids;
        if (killMonsterIds == null)
        {
         killMonsterIds = new System.Collections.Generic.List<string>();
        }
        // Repeated strings are gathered the same way as repeated sub-messages: consecutive field-8
        // entries are consumed in one do/while.
        int fieldNumber = reader.FieldNumber;
        do
        {
         killMonsterIds.Add(reader.ReadString());
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        continue;
       }
       if (field == 9)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward> rewards = message.enemyDropRewards;
        if (rewards == null)
        {
         rewards = new System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward>();
        }
        int fieldNumber = reader.FieldNumber;
        do
        {
         ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
         // Each reward starts from null, so the rewards already in the list are never merged into;
         // new ones are only appended.
         dystopia.protocol.stage.EnemyDropReward reward = Read((dystopia.protocol.stage.EnemyDropReward) null, reader);
         ProtoReader.EndSubItem(token, reader);
         rewards.Add(reward);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        continue;
       }
       if (field == 10)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultInfiltrateStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // Same merge behaviour as the golden-stage field 10: the current BattleInfo is updated in
        // place, and it is replaced only by a non-null result.
        dystopia.protocol.stage.BattleInfo existing = message.battleInfo;
        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
        dystopia.protocol.stage.BattleInfo battleInfo = Read(existing, reader);
        ProtoReader.EndSubItem(token, reader);
        if (battleInfo != null)
        {
         message.battleInfo = battleInfo;
        }
        continue;
       }
       if (message == null)
       {
        message = new dystopia.protocol.stage.QResultInfiltrateStage();
        ProtoReader.NoteObject((object) message, reader);
       }
       reader.AppendExtensionData(message);
      }
      if (message == null)
      {
       message = new dystopia.protocol.stage.QResultInfiltrateStage();
       ProtoReader.NoteObject((object) message, reader);
      }
      return message;
     }
    /// <summary>
    /// Same standalone field-1 encoding as the golden enum, but with FAIL as the value for 1.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QResultInfiltrateStage.Result value, ProtoBuf.ProtoWriter writer)
     {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      if (value == dystopia.protocol.stage.QResultInfiltrateStage.Result.CLEAR)
      {
       ProtoWriter.WriteInt32(0, writer);
      }
      else if (value == dystopia.protocol.stage.QResultInfiltrateStage.Result.FAIL)
      {
       ProtoWriter.WriteInt32(1, writer);
      }
      else
      {
       ProtoWriter.ThrowEnumException(writer, value);
      }
     }
    /// <summary>
    /// Decodes 0 to CLEAR and 1 to FAIL; as in the other enum readers, the incoming value argument
    /// is ignored.
    /// </summary>
    private static dystopia.protocol.stage.QResultInfiltrateStage.Result Read(dystopia.protocol.stage.QResultInfiltrateStage.Result value, ProtoReader reader)
     {
      int raw = reader.ReadInt32();
      dystopia.protocol.stage.QResultInfiltrateStage.Result result;
      if (raw == 0)
      {
       result = dystopia.protocol.stage.QResultInfiltrateStage.Result.CLEAR;
      }
      else if (raw == 1)
      {
       result = dystopia.protocol.stage.QResultInfiltrateStage.Result.FAIL;
      }
      else
      {
       result = default(dystopia.protocol.stage.QResultInfiltrateStage.Result);
       reader.ThrowEnumException(typeof (dystopia.protocol.stage.QResultInfiltrateStage.Result), raw);
      }
      return result;
     }
    /// <summary>
    /// Writes a nonstop-stage result, which has five varint fields and nothing nested, so no
    /// sub-items are opened here.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QResultNonstopStage message, ProtoBuf.ProtoWriter writer)
     {
      if (message.GetType() != typeof (dystopia.protocol.stage.QResultNonstopStage))
      {
       TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.stage.QResultNonstopStage), message.GetType());
      }
      int enteredNonstopId = message.entered_nonstop_id;
      if (enteredNonstopId != 0)
      {
       ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
       ProtoWriter.WriteInt32(enteredNonstopId, writer);
      }
      int takeExp = message.take_exp;
      if (takeExp != 0)
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
       ProtoWriter.WriteInt32(takeExp, writer);
      }
      int killCount = message.kill_count;
      if (killCount != 0)
      {
       ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
       ProtoWriter.WriteInt32(killCount, writer);
      }
      dystopia.protocol.stage.QResultNonstopStage.Result result = message.result;
      // A CLEAR result is left out, since it is the zero value; on reading, the result keeps
      // whatever the target object already held, which for a new instance is the enum default.
      if (result != dystopia.protocol.stage.QResultNonstopStage.Result.CLEAR)
      {
       ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
       if (result == dystopia.protocol.stage.QResultNonstopStage.Result.CLEAR)
       {
        ProtoWriter.WriteInt32(0, writer);
       }
       else if (result == dystopia.protocol.stage.QResultNonstopStage.Result.CANCEL)
       {
        ProtoWriter.WriteInt32(1, writer);
       }
       else
       {
        ProtoWriter.ThrowEnumException(writer, result);
       }
      }
      // clear_wave is treated like the other counters: zero produces no bytes at all.
      int clearWave = message.clear_wave;
      if (clearWave != 0)
      {
       ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
       ProtoWriter.WriteInt32(clearWave, writer);
      }
      ProtoWriter.AppendExtensionData(message, writer);
     }
    /// <summary>
    /// Reads the nonstop-stage result; every known field is a varint, so each branch is one
    /// ReadInt32 after the lazy-create guard.
    /// </summary>
    private static dystopia.protocol.stage.QResultNonstopStage Read(dystopia.protocol.stage.QResultNonstopStage message, ProtoReader reader)
     {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
       if (field == 1)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultNonstopStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.entered_nonstop_id = reader.ReadInt32();
        continue;
       }
       if (field == 2)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultNonstopStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.take_exp = reader.ReadInt32();
        continue;
       }
       if (field == 3)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultNonstopStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        message.kill_count = reader.ReadInt32();
        continue;
       }
       if (field == 4)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultNonstopStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        int value = reader.ReadInt32();
        dystopia.protocol.stage.QResultNonstopStage.Result result;
        if (value == 0)
        {
         result = dystopia.protocol.stage.QResultNonstopStage.Result.CLEAR;
        }
        else if (value == 1)
        {
         result = dystopia.protocol.stage.QResultNonstopStage.Result.CANCEL;
        }
        else
        {
         result = default(dystopia.protocol.stage.QResultNonstopStage.Result);
         reader.ThrowEnumException(typeof (dystopia.protocol.stage.QResultNonstopStage.Result), value);
        }
        message.result = result;
        continue;
       }
       if (field == 5)
       {
        if (message == null)
        {
         message = new dystopia.protocol.stage.QResultNonstopStage();
         ProtoReader.NoteObject((object) message, reader);
        }
        // As with the other scalar fields, a repeated field-5 entry overwrites the earlier value.
        message.clear_wave = reader.ReadInt32();
        continue;
       }
       if (message == null)
       {
        message = new dystopia.protocol.stage.QResultNonstopStage();
        ProtoReader.NoteObject((object) message, reader);
       }
       reader.AppendExtensionData(message);
      }
      // Guarantees a non-null return even when the payload carried no fields.
      if (message == null)
      {
       message = new dystopia.protocol.stage.QResultNonstopStage();
       ProtoReader.NoteObject((object) message, reader);
      }
      return message;
     }
    /// <summary>
    /// Standalone enum writer for the nonstop result, using the same 0 = CLEAR and 1 = CANCEL
    /// numbering as field 4.
    /// </summary>
    private static void Write(dystopia.protocol.stage.QResultNonstopStage.Result value, ProtoBuf.ProtoWriter writer)
     {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      if (value == dystopia.protocol.stage.QResultNonstopStage.Result.CLEAR)
      {
       ProtoWriter.WriteInt32(0, writer);
      }
      else if (value == dystopia.protocol.stage.QResultNonstopStage.Result.CANCEL)
      {
       ProtoWriter.WriteInt32(1, writer);
      }
      else
      {
       ProtoWriter.ThrowEnumException(writer, value);
      }
     }
    /// <summary>
    /// Inverse of the writer above; a value other than 0 or 1 is reported with the enum type and
    /// the raw number.
    /// </summary>
    private static dystopia.protocol.stage.QResultNonstopStage.Result Read(dystopia.protocol.stage.QResultNonstopStage.Result value, ProtoReader reader)
     {
      int raw = reader.ReadInt32();
      dystopia.protocol.stage.QResultNonstopStage.Result result;
      if (raw == 0)
      {
       result = dystopia.protocol.stage.QResultNonstopStage.Result.CLEAR;
      }
      else if (raw == 1)
      {
       result = dystopia.protocol.stage.QResultNonstopStage.Result.CANCEL;
      }
      else
      {
       result = default(dystopia.protocol.stage.QResultNonstopStage.Result);
       reader.ThrowEnumException(typeof (dystopia.protocol.stage.QResultNonstopStage.Result), raw);
      }
      return result;
     }
}
