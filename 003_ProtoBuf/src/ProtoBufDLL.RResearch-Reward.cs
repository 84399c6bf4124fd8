/*
 * Converts protocol messages to and from the protobuf wire format using protobuf-net's ProtoReader
 * and ProtoWriter, with no reflection at run time. Read builds an RResearch by walking field
 * headers until the message ends: field 1 is a result code, fields 2 and 3 are nested messages,
 * and any other field is kept as extension data. Write for Reward emits its fields in number order
 * 1 to 4 and then appends stored extension data. Nested values on both sides go through sibling
 * Read and Write overloads of this partial class, chosen by each field's static type, and each is
 * wrapped in a matched StartSubItem/EndSubItem pair.
 */
using global::System;
using global::System.Collections.Generic;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Fills the passed instance, or creates one lazily when it is null, so a caller can merge
      /// new data into an object it already has. The method always returns a non-null RResearch,
      /// even for an empty payload.
      /// </summary>
      private static global::dystopia.protocol.research.RResearch Read(global::dystopia.protocol.research.RResearch obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns the next field number and returns 0 or less once the current
        // message or sub-item limit is reached, which ends the loop. Fields may arrive in any
        // order and may repeat, and a later value overwrites an earlier one.
        while ((num = reader.ReadFieldHeader()) > 0) {
          switch (num) {
            case 1:
              // The object is created only when a field is actually present. NoteObject registers
              // it with the reader right away, so protobuf-net's reference tracking can resolve it
              // before any of its nested fields are read.
              if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
              {int enum32Value = reader.ReadInt32();
    switch (enum32Value)
    {
        // Each listed case assigns the member whose integer value matched. For a listed value, the
        // result is the same as a direct cast.
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.RESULT_OK; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ERROR; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.VERSION_IS_LOWER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.GAMEDATA_VERSION_IS_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.PACKET_ERROR; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.INVALIDE_PLATFORM_ERROR; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DB_SELECTION_FAILED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_ENOUGH; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_LIMIT_OVER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.COST_TYPE_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_END_TIME; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_STATUS_IS_NOT_NORMAL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.STATUS_NOT_ENTER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ABNORMAL_VALUES; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.REQUESTDATA_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DATA_SELECTION_FAILED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_REWARD_TYPE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXPIRE_TIME_OUT; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.EXCEEDING_USE_COUNT; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_IS_LOCKED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_STATUS_IS_EQUIP; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.USE_COUNT_REMAINS; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_LEVEL_IS_NOT_UNLOCKED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_IS_NOT_MATERIALTYPE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_NOT_ENOUGH; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.MATERIAL_ITEM_COUNT_DIFFERENT; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.INVENTORY_IS_FULL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_USER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_DOES_NOT_EXIST; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ACCOUNT_INFO_IS_NONE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.PASSWORD_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALEADY_GENERATED_ACCOUNT_ID; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_NICKNAME; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_GOLD_OVER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.STAGE_STATUS_IS_NOT_NORMAL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.CAN_TAKES_EXP_OVER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.UNKNOWN_ENEMY_DROP_ITEM; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.BEFORE_STAGE_NOT_CLEARED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ENEMY_DROP_ITEM_LIMIT_OVER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ENTER_TRAINING; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.TRAINING_STATUS_IS_NOT_TRAINING; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_TRAINING_CHARACTER_LEVEL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILLPOINT_NOT_ENOUGH; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_LEARNED_SKILL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ACTIVE_LEVEL_IS_OVER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DUPLICATED_LEADING_SKILL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_LEARN_LEADINGSKILL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_POINT_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CATEGORY_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SKILL_CHARACTERID_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.QUEST_STATUS_IS_NOT_STANBY; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ITEM_SELL_COUNT_NOT_ENOUGH; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REINFORCE_ITEM; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_MATERIAL_ITEM; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_ISLOCK; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_ITEM_MAXIMUN_REINFORCENUM; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_ITEMCOLUMNTYPE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ENTERED_PRESET_IS_NOT_MATCHED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_UNDER_THAN_KILLINFO; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.TAKEGOLD_IS_OVER_THAN_KILLINFO; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DIFFERENT_TAKESEXPSUM_AND_TAKEEXP; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.LASTE_CLEARDED_STAGE_IS_NOT_UNLOCKED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.CLEAR_REWARD_INFO_IS_NONE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_TAKED_CLEAR_REWARD; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_NOT_EMPTY; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_IS_EMPTY; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.HAVE_SLOT_OVER; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_FIRST_CHARCTER_SLOT; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_MAX; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SLOT_IS_EMPTY; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SELECTED_CHARACTER_CAN_NOT_DELETE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.CHARACTER_MUST_HAVE_ONE_MORE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.IMPOSSIBLE_REEVALUATE_ITEM; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ITEM_GRADE_IS_S; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.REINFORCE_IS_NOT_FIVE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.EVOLUTION_ID_DOSE_NOT_EXISTS; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.IS_NOT_AVAILABLE_LEVEL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_EQUIPPED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_SYNAPSE_CLEAR; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ALREADY_ANOTHER_SYNAPSE_EQUIPPED; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_OPEN_SYNAPSE_SLOT; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_MATCHED_CATEGORY; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NOT_SLOT_OPEN_LEVEL; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SYNAPSE_COUNT_NOT_ENOUGH; break;
        // A value that none of the listed cases matched is still accepted when it names a member
        // of PACKETRESULT, so enum members with no case of their own still deserialize.
        default:
            if (global::System.Enum.IsDefined(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), enum32Value)) {
                obj.result = (global::dystopia.protocol.packetresult.PACKETRESULT)enum32Value;
                break;
            }
            // A number that is not a member of the enum raises protobuf-net's enum exception
            // rather than storing an out-of-range value. For example, a negative code that the
            // enum does not define stops deserialization here.
            reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), enum32Value);
            break;
    }}
              // Skips to the next field header. Nothing after the switch runs for a handled field.
              continue;

            // Field 2 is a length-delimited nested message stored in obj.research.
            case 2:
              if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
              {var tmp_obj = obj.research;
              // StartSubItem limits reading to the length prefix of the nested message. This lets
              // the inner loop stop at the sub-message boundary and not run on into the outer
              // fields.
              var tmp_ss = ProtoBuf.ProtoReader.StartSubItem(reader);
              {                var _1_val = Read(tmp_obj, reader);
                if (_1_val != null) {obj.research = _1_val; }
              }
              // EndSubItem must come after the nested read. It checks that the sub-message was
              // fully consumed and restores the outer limit, so the token from StartSubItem has to
              // be passed back unchanged.
              ProtoBuf.ProtoReader.EndSubItem(tmp_ss, reader);
}
              continue;
            // Field 3 follows the same merge-and-bound pattern as field 2, but targets obj.wallet
            // through the overload for that field's type.
            case 3:
              if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
              {var tmp_obj = obj.wallet;
              var tmp_ss = ProtoBuf.ProtoReader.StartSubItem(reader);
              {                var _1_val = Read(tmp_obj, reader);
                if (_1_val != null) {obj.wallet = _1_val; }
              }
              ProtoBuf.ProtoReader.EndSubItem(tmp_ss, reader);
}
              continue;

            // Unknown field numbers are not an error. They still force the object to exist,
            // because the data has to be attached to something.
            default:
              if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
              // AppendExtensionData keeps the raw bytes of the unknown field on the object. A
              // matching Write can then emit them again, so fields this code does not know about
              // survive a read-write round trip.
              reader.AppendExtensionData(obj);
              // This break leaves only the switch. The while loop then goes on to the next field
              // header, just as the continue statements do.
              break;
          }
        }
        // This covers a message with no fields at all, such as a zero-length payload. In that case
        // the loop body never runs, and callers still get an empty instance instead of null.
        if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
        return obj;
      }
      private static void Write(global::dystopia.protocol.reward.Reward obj, global::ProtoBuf.ProtoWriter writer) {
        // Only an exact Reward is accepted. A subclass instance throws through
        // ThrowUnexpectedSubtype, because this writer knows only Reward's own fields and would
        // silently drop any extra data.
        if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::dystopia.protocol.reward.Reward))) {} else {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.reward.Reward), obj.GetType());}
        // A rewardType whose numeric value is 0 is treated as the default and omitted from the
        // output. On reading, an absent field 1 leaves the enum at 0, so the round trip keeps the
        // value.
        if(obj.rewardType != (global::dystopia.protocol.constant.RewardType) 0) {
        // Field 1 is written as a varint, and its header goes out before the value. The switch
        // then writes the numeric value of the matched member.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);switch (obj.rewardType)
{
    case global::dystopia.protocol.constant.RewardType.RewardItem: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.RewardItem, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.RewardWallet: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.RewardWallet, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.RewardGacha: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.RewardGacha, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.RewardTicket: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.RewardTicket, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.RewardCoupon: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.RewardCoupon, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.RewardSynapse: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.RewardSynapse, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.RewardRefill: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.RewardRefill, writer);
        break;
    // Any rewardType other than the seven listed members throws, even when it is a nonzero value
    // cast into the enum. Nothing is written after the header in that case, and the exception
    // interrupts the write.
    default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.rewardType);
        break;
}
        }
        // A null item collection writes nothing. An empty collection also writes nothing, because
        // the loop body never runs.
        if (obj.item != null)
        {
                // Repeated field 2 is written unpacked: each element gets its own header and
                // length-delimited body. A list of three items therefore writes field header 2
                // three times, in enumeration order.
                foreach (var item_i in obj.item)
            {
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
    // StartSubItem reserves space for the length prefix of this element. The matching EndSubItem
    // fills that prefix in once the element's bytes are known, so the two calls must be paired for
    // every element.
    ProtoBuf.SubItemToken token_item_i = ProtoBuf.ProtoWriter.StartSubItem(item_i, writer);
    // This binds to the Write overload for the element type of item. A null element is not checked
    // here.
    Write(item_i, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token_item_i, writer);
    }
        }
        // Field 3 is written only when walletReward is set, so a missing wallet reward takes no
        // bytes on the wire.
        if (obj.walletReward != null)
        {
        // The header marks a length-delimited field. The nested Write between the start and end
        // tokens produces the body whose length EndSubItem records.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken token_obj_walletReward = ProtoBuf.ProtoWriter.StartSubItem(obj.walletReward, writer);
    Write(obj.walletReward, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token_obj_walletReward, writer);
        }
        // Field 4 is written only when synapse is non-null, using the same header, sub-item and
        // nested Write sequence as field 3.
        if (obj.synapse != null)
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken token_obj_synapse = ProtoBuf.ProtoWriter.StartSubItem(obj.synapse, writer);
    Write(obj.synapse, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token_obj_synapse, writer);
        }
        // Extension data is written last, after all known fields. Any unknown fields captured
        // during an earlier read are emitted again, so a message passed through both methods keeps
        // them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
      }

}
