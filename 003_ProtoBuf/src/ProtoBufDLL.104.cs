using global::System;
using global::System.Collections.Generic;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel {
      /// <summary>
      /// Reads an RResearch message field by field until ReadFieldHeader returns zero, which marks
      /// the end of the message or of the enclosing sub-item. If a non-null obj is passed in,
      /// fields are merged onto it rather than onto a fresh instance, so a repeated field simply
      /// overwrites the earlier value.
      /// </summary>
      private static global::dystopia.protocol.research.RResearch Read(global::dystopia.protocol.research.RResearch obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
          switch (num) {
            case 1:
              // Each case creates the object lazily on the first field it sees and registers it
              // with NoteObject right away, so that the reader's reference tracking knows about
              // the instance before any nested reads run.
              if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
              {int enum32Value = reader.ReadInt32();
    // The switch maps each known wire value explicitly to its PACKETRESULT member. The default
    // branch catches any value that is still defined on the enum but not listed here, so adding a
    // member to PACKETRESULT does not cause it to be rejected before this switch is updated.
    switch (enum32Value)
    {
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.Suceessed: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.Suceessed; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.Rejected: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.Rejected; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NotfoundUser: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NotfoundUser; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoBalanceWallet: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoBalanceWallet; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidPagingIndex: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidPagingIndex; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidHash: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidHash; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidAgora: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidAgora; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidItem: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidItem; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidUser: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidUser; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoBalanceCoin: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoBalanceCoin; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyExisted: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyExisted; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailedToDeposit: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToDeposit; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainItem: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainItem; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailToCreateTradeHistory: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailToCreateTradeHistory; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailToCreateDepositHistory: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailToCreateDepositHistory; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailedToCreatePermanentItem: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToCreatePermanentItem; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainingSeason: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainingSeason; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidSeasonForSell: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidSeasonForSell; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidSeasonForWithdrawl: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidSeasonForWithdrawl; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainingDaily: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainingDaily; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidDailyForSell: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidDailyForSell; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidDailyForWithdrawl: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidDailyForWithdrawl; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DontDepositToUserWallet: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DontDepositToUserWallet; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NotProperForCurrency: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NotProperForCurrency; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.Test: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.Test; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundMORE: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundMORE; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainingScore: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainingScore; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainAmountsInEatenGauge: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoRemainAmountsInEatenGauge; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoRewardForRequest: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoRewardForRequest; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFinishedResearch: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFinishedResearch; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundWallet: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundWallet; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundHash: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundHash; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundTradeHistory: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundTradeHistory; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundAgora: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundAgora; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundItem: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundItem; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundAccount: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundAccount; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundRanking: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundRanking; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundMailHistory: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundMailHistory; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundMail: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundMail; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundPost: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundPost; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundSeason: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundSeason; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundDaily: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundDaily; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundDepositHistory: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundDepositHistory; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundBonusHistory: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundBonusHistory; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundPermanent: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoFoundPermanent; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ServerError: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ServerError; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.TradeRejected: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.TradeRejected; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.UpdateFailed: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.UpdateFailed; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailedToMakeHash: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToMakeHash; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailToInitOfficial: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailToInitOfficial; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailToInitEvent: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailToInitEvent; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InternalError: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InternalError; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.MoreData: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.MoreData; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.BelowMinPrice: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.BelowMinPrice; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.AboveMaxPrice: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.AboveMaxPrice; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.PleaseCheckServerTIme: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.PleaseCheckServerTIme; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DontMakeDepositAddress: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DontMakeDepositAddress; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyFillGauge: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyFillGauge; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.DoesntFillGauge: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.DoesntFillGauge; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailIdx: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailIdx; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailParams: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailParams; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailType: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailType; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyReadMail: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyReadMail; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoMailReward: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoMailReward; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ReceivedMailReward: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ReceivedMailReward; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailData: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidMailData; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.InvalidPostIdx: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.InvalidPostIdx; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.TooLongPostContent: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.TooLongPostContent; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.TooLongPostTitle: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.TooLongPostTitle; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NotFriend: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NotFriend; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.SameUser: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.SameUser; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyBlocked: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyBlocked; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NotBlocked: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NotBlocked; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FullFriendList: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FullFriendList; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FullBlockList: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FullBlockList; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyExistsFriends: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.AlreadyExistsFriends; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.HasNoFriend: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.HasNoFriend; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ExcessRecommendation: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ExcessRecommendation; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.GameClientLower: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.GameClientLower; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.MinVersionVerifyFailed: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.MinVersionVerifyFailed; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.GooglePlayStoreVersionVerifyFailed: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.GooglePlayStoreVersionVerifyFailed; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ExistUnreceivedSeasonResult: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ExistUnreceivedSeasonResult; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoExistSeasonResult: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoExistSeasonResult; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.AppStoreVersionVerifyFailed: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.AppStoreVersionVerifyFailed; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.ExistUnreceivedDailyResult: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.ExistUnreceivedDailyResult; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NoExistDailyResult: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NoExistDailyResult; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.FailedToSaveAccount: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.FailedToSaveAccount; break;
        case (int)global::dystopia.protocol.packetresult.PACKETRESULT.NotAdmin: obj.result = global::dystopia.protocol.packetresult.PACKETRESULT.NotAdmin; break;
        default:
            if (global::System.Enum.IsDefined(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), enum32Value)) {
                obj.result = (global::dystopia.protocol.packetresult.PACKETRESULT)enum32Value;
                break;
            }
            // A value that is not defined on PACKETRESULT at all is rejected through
            // ThrowEnumException rather than being stored as an out-of-range enum. This means a
            // newer server that sends an unknown result code makes the whole read fail instead of
            // yielding a partial object.
            reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), enum32Value);
            break;
    }}
              // Continue goes back to the field loop, so that the break statements inside the enum
              // switch only leave that inner switch and do not end the outer one.
              continue;

            case 2:
              if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
              {var tmp_obj = obj.research;
              // StartSubItem and EndSubItem must bracket the nested Read. They bound the reader to
              // the length-prefixed sub-message, so that the inner loop stops at its end and does
              // not consume the outer fields.
              var tmp_ss = ProtoBuf.ProtoReader.StartSubItem(reader);
              {                var _1_val = Read(tmp_obj, reader);
                if (_1_val != null) {obj.research = _1_val; }
              }
              ProtoBuf.ProtoReader.EndSubItem(tmp_ss, reader);
}
              continue;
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

            // Unknown field numbers are not dropped. They are kept through AppendExtensionData, so
            // they can be written back out, provided the type supports extension data.
            default:
              if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
              reader.AppendExtensionData(obj);
              break;
          }
        }
        // A message with no fields at all, or an empty sub-item, still yields a new RResearch and
        // never returns null. Callers therefore always get an object back.
        if(obj==null) {obj = new global::dystopia.protocol.research.RResearch();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
        return obj;
      }
      /// <summary>
      /// Writes a Reward using field numbers 1 to 4. These numbers and wire types must match what
      /// the corresponding reader expects, otherwise the two sides stop agreeing about the format.
      /// </summary>
      private static void Write(global::dystopia.protocol.reward.Reward obj, global::ProtoBuf.ProtoWriter writer) {
        // Only an exact Reward instance is accepted. A derived type is refused through
        // ThrowUnexpectedSubtype, because this writer knows only the base type's fields and would
        // silently lose the subtype's data.
        if(global::System.Object.ReferenceEquals(obj.GetType(), typeof(global::dystopia.protocol.reward.Reward))) {} else {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.reward.Reward), obj.GetType());}
        // A rewardType equal to zero is the proto3-style default and is left off the wire
        // entirely. A reader that sees no field 1 keeps the zero value, so the round trip still
        // gives the same result.
        if(obj.rewardType != (global::dystopia.protocol.constant.RewardType) 0) {
        // The header is written before the value is validated. An undefined rewardType therefore
        // throws after a field header has already gone out, leaving the stream unusable, so
        // callers should discard the writer when this throws.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);switch (obj.rewardType)
{
    // The None case is only reached if None is nonzero. When None is zero, the guard above has
    // already skipped it.
    case global::dystopia.protocol.constant.RewardType.None: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.None, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.Score: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.Score, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.EatenGauge: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.EatenGauge, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.Exp: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.Exp, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.Item: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.Item, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.Token: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.Token, writer);
        break;
    case global::dystopia.protocol.constant.RewardType.GameMoney: ProtoBuf.ProtoWriter.WriteInt32((int)global::dystopia.protocol.constant.RewardType.GameMoney, writer);
        break;
    default:
        // Values that are not members of RewardType are rejected here rather than being written as
        // raw integers. This keeps the writer symmetric with the strict enum checking the readers
        // do.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.rewardType);
        break;
}
        }
        // A null item list writes nothing, and so does an empty one. Each element is then written
        // as its own length-delimited field 2, which is how protobuf encodes a repeated non-packed
        // message field, and the element order is kept.
        if (obj.item != null)
        {
                foreach (var item_i in obj.item)
            {
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
    // StartSubItem reserves room for the length prefix, and EndSubItem patches in the length once
    // the nested Write has finished. The calls must stay paired and nested in exactly this order.
    ProtoBuf.SubItemToken token_item_i = ProtoBuf.ProtoWriter.StartSubItem(item_i, writer);
    Write(item_i, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token_item_i, writer);
    }
        }
        // WalletReward is optional. When it is null, field 3 is omitted entirely, and a reader
        // will leave its value at the default.
        if (obj.walletReward != null)
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken token_obj_walletReward = ProtoBuf.ProtoWriter.StartSubItem(obj.walletReward, writer);
    Write(obj.walletReward, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token_obj_walletReward, writer);
        }
        // Synapse is optional in the same way. It is written as a length-delimited field 4 only
        // when it is present.
        if (obj.synapse != null)
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
    ProtoBuf.SubItemToken token_obj_synapse = ProtoBuf.ProtoWriter.StartSubItem(obj.synapse, writer);
    Write(obj.synapse, writer);
    ProtoBuf.ProtoWriter.EndSubItem(token_obj_synapse, writer);
        }
        // Any extension data captured when the object was read is written back after the known
        // fields. This lets fields this code does not know about survive a read-then-write round
        // trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
      }

}
