/*
 * Builds the client's request packets for stages, simulation modes, infiltrate, training, duels,
 * ranks, inventory, synapses, research, shop, friends, gifts and quests. Each method fills one
 * protocol packet and passes it to SendPacket with the caller's success and failure callbacks, so
 * a reply reaches the caller only through those callbacks. Many stage requests take their ids and
 * cost rows from GameGlobal.instance: the selected world, area and stage, plus the Current*Data of
 * the mode being played. The caller must set these before calling. Result packets copy
 * GameGlobal's running totals at call time, so those fields must still hold the finished play's
 * tallies. Costs become protocol entries through MakeCost (one entry) or MakeCostList (a list).
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol.stage;

/// <summary>
/// The play, item, shop and social requests of NetworkManager. Stage requests take the world,
/// area and stage from GameGlobal's selection, and results send the tallies GameGlobal kept while
/// the stage was played.
/// </summary>
public partial class NetworkManager
{
    #region STAGE
    public void RequestStageList(Action successCallback, Action failCallback = null)
    {
        // The stage list request has no fields; the list arrives only through the reply handled by
        // the callbacks.
        SendPacket(new QStageList(), successCallback, failCallback);
    }

    /// <summary>
    /// A stage already cleared costs its replayCost, otherwise its playCost.
    /// </summary>
    public void RequestEnterStage(List<Buff> buffs = null, Action successCallback = null, Action failCallback = null)
    {
        // Reads the selection and CurrentStageData from GameGlobal, so CurrentStageData must
        // belong to the selected world, area and stage. If it does not, the packet names one stage
        // and pays another's cost.
        GameGlobal global = GameGlobal.instance;
        QEnterStage packet = new QEnterStage();
        packet.worldId = global.selectedWorldID;
        packet.areaId = global.selectedAreaID;
        packet.stageId = global.selectedStageID;
        // AlreadyClearStage is checked with the same three ids written into the packet, so the
        // cost choice and the stage ids agree. The enter packet keeps costs as a list, hence
        // MakeCostList here and MakeCost in the retry requests.
        if (global.AlreadyClearStage(global.selectedWorldID, global.selectedAreaID, global.selectedStageID))
        {
            packet.cost.AddRange(MakeCostList(global.CurrentStageData.replayCost));
        }
        else
        {
            packet.cost.AddRange(MakeCostList(global.CurrentStageData.playCost));
        }
        // A null buff list means entering without buffs; the packet's buff list is then left empty
        // rather than set to null.
        if (buffs != null)
        {
            packet.buffs.AddRange(buffs);
        }
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestEndStage(bool isClear, Action successCallback, Action failCallback = null)
    {
        GameGlobal global = GameGlobal.instance;
        QResultStage packet = new QResultStage();
        packet.worldId = global.selectedWorldID;
        packet.areaId = global.selectedAreaID;
        packet.stageId = global.selectedStageID;
        // A clear sends CLEAR and anything else sends FAIL. The nonstop and golden results below
        // send CANCEL instead of FAIL.
        packet.result = isClear ? QResultStage.Result.CLEAR : QResultStage.Result.FAIL;
        // The gold and exp sums, kill ids, drop rewards and battle info are the values GameGlobal
        // holds at this moment. Sending after they are reset would report an empty play.
        packet.takesGoldSum = global.totalGetGold;
        packet.takesExpSum = global.totalGetExp;
        packet.kill_monster_ids.AddRange(GetKillMonsterIds());
        packet.enemyDropRewards.AddRange(global.currentRewardItems);
        packet.battleInfo = GetBattleInfo();
        SendPacket(packet, successCallback, failCallback);
    }

    // 부활: 스테이지 failCost 지불
    public void RequestRetryStage(Action successCallback = null, Action failCallback = null)
    {
        GameGlobal global = GameGlobal.instance;
        QRetryStage packet = new QRetryStage();
        packet.worldId = global.selectedWorldID;
        packet.areaId = global.selectedAreaID;
        packet.stageId = global.selectedStageID;
        // QRetryStage has a single cost field, so MakeCost builds one entry. The enter request
        // builds a list instead.
        packet.cost = MakeCost(global.CurrentStageData.failCost);
        SendPacket(packet, successCallback, failCallback);
    }

    /// <summary>
    /// Another draw of the clear reward: ALL_TAKE costs the stage's clearRewardAllCost, any other
    /// type its clearRewardRetryCost.
    /// </summary>
    public void RequestRetryClearReward(QRetryClearReward.RetryType retryType, Action successCallback, Action failCallback = null)
    {
        GameGlobal global = GameGlobal.instance;
        QRetryClearReward packet = new QRetryClearReward();
        packet.worldId = global.selectedWorldID;
        packet.areaId = global.selectedAreaID;
        packet.stageId = global.selectedStageID;
        // The chosen retry type goes to the server with the cost, so the server can tell which
        // draw was bought.
        packet.retry_type = retryType;
        if (retryType == QRetryClearReward.RetryType.ALL_TAKE)
        {
            packet.cost = MakeCost(global.CurrentStageData.clearRewardAllCost);
        }
        else
        {
            packet.cost = MakeCost(global.CurrentStageData.clearRewardRetryCost);
        }
        SendPacket(packet, successCallback, failCallback);
    }

    // 즉시 완료 (소탕): 스테이지 safetyCost 지불
    public void RequestInstantCompleteStage(StageData stageData, List<Buff> buffs, Action successCallback, Action failCallback = null)
    {
        // Takes the world, area and stage ids from the StageData passed in, not from GameGlobal's
        // selection. A stage can therefore be completed instantly without being selected.
        QInstantCompleteStage packet = new QInstantCompleteStage();
        packet.worldId = stageData.worldID;
        packet.areaId = stageData.areaID;
        packet.stageId = stageData.stageId;
        // safetyCost goes into a cost list, as the enter request does, and buffs are optional in
        // the same way.
        packet.cost.AddRange(MakeCostList(stageData.safetyCost));
        if (buffs != null)
        {
            packet.buffs.AddRange(buffs);
        }
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region SIMULATION
    public void RequestEnterNonStop(List<Buff> buffs, Action successCallback, Action failCallback = null, EnterType enterType = EnterType.TicketEnter)
    {
        // No stage ids are sent; the nonstop row is named only through its playCost here. Its id
        // is sent later in the result and retry packets.
        QEnterNonstopStage packet = new QEnterNonstopStage();
        packet.cost.AddRange(MakeCostList(GameGlobal.instance.CurrentNonstopData.playCost));
        // enterType defaults to TicketEnter; the caller picks another EnterType value when the
        // entry is paid in another way.
        packet.enter_type = enterType;
        if (buffs != null)
        {
            packet.buffs.AddRange(buffs);
        }
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestResultNonStop(bool isClear, Action successCallback, Action failCallback = null)
    {
        GameGlobal global = GameGlobal.instance;
        QResultNonstopStage packet = new QResultNonstopStage();
        // The entered nonstop id comes from CurrentNonstopData. That row must still be the one
        // entered, or the result is filed against another nonstop row.
        packet.entered_nonstop_id = global.CurrentNonstopData.nonstopId;
        packet.take_exp = global.totalGetExp;
        packet.kill_count = GetKillCount();
        // A non-clear is reported as CANCEL, not FAIL as in the normal stage result.
        packet.result = isClear ? QResultNonstopStage.Result.CLEAR : QResultNonstopStage.Result.CANCEL;
        // clear_wave is whatever nonstopCurrentWave holds when the result is sent.
        packet.clear_wave = global.nonstopCurrentWave;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestRetryNonStop(Action successCallback = null, Action failCallback = null)
    {
        QRetryNonStopStage packet = new QRetryNonStopStage();
        packet.cost = MakeCost(GameGlobal.instance.CurrentNonstopData.retryCost);
        packet.entered_nonstop_id = GameGlobal.instance.CurrentNonstopData.nonstopId;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestEnterGoldenStage(List<Buff> buffs, Action successCallback, Action failCallback = null, bool isCashEnter = false)
    {
        QEnterGoldenStage packet = new QEnterGoldenStage();
        packet.cost.AddRange(MakeCostList(GameGlobal.instance.CurrentGoldenData.playCost));
        // The golden entry takes a bool and maps it to EnterType: true gives CashEnter and false
        // gives TicketEnter. Nonstop and challenge take the EnterType itself.
        packet.enter_type = isCashEnter ? EnterType.CashEnter : EnterType.TicketEnter;
        if (buffs != null)
        {
            packet.buffs.AddRange(buffs);
        }
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestResultGoldenStage(bool isClear, Action successCallback, Action failCallback = null)
    {
        GameGlobal global = GameGlobal.instance;
        QResultGoldenStage packet = new QResultGoldenStage();
        // currentPresetIds may be empty, and then entered_preset keeps the packet's default value.
        // Otherwise only the first preset id is sent; any others are ignored.
        if (global.currentPresetIds.Count > 0)
        {
            packet.entered_preset = global.currentPresetIds[0];
        }
        packet.takesGoldSum = global.totalGetGold;
        // One KillEnemyInfo per entry of totalKilledEnemy, keyed by enemy id. Example: two enemy
        // ids with counts 3 and 1 give two entries with counts 3 and 1.
        foreach (KeyValuePair<string, int> kp in global.totalKilledEnemy)
        {
            QResultGoldenStage.KillEnemyInfo killEnemyInfo = new QResultGoldenStage.KillEnemyInfo();
            killEnemyInfo.enemyId = kp.Key;
            killEnemyInfo.count = kp.Value;
            packet.killEnemyInfo.Add(killEnemyInfo);
        }
        packet.result = isClear ? QResultGoldenStage.Result.CLEAR : QResultGoldenStage.Result.CANCEL;
        packet.takesExpSum = global.totalGetExp;
        packet.battleInfo = GetBattleInfo();
        SendPacket(packet, successCallback, failCallback);
    }

    /// <summary>
    /// flag: one caller passes false; what it stands for is not told by the callers, and
    /// QRetryGoldenStage has no field for it.
    /// </summary>
    public void RequestRetryGoldenStage(Action successCallback = null, Action failCallback = null, bool flag = false)
    {
        // retryCost is the Dictionary<WalletType, int> that GoldenData's constructor built from
        // its JSON row with WalletCostParser.Parse. Here it becomes the packet's single cost.
        QRetryGoldenStage packet = new QRetryGoldenStage();
        packet.cost = MakeCost(GameGlobal.instance.CurrentGoldenData.retryCost);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestEnterChallenge(List<Buff> buffs, Action successCallback, Action failCallback = null, EnterType enterType = EnterType.TicketEnter)
    {
        // Like nonstop, the challenge entry sends only the cost list, entry type and buffs; it has
        // no stage ids.
        QEnterChallengeStage packet = new QEnterChallengeStage();
        packet.cost.AddRange(MakeCostList(GameGlobal.instance.CurrentChallengeData.playCost));
        packet.enter_type = enterType;
        if (buffs != null)
        {
            packet.buffs.AddRange(buffs);
        }
        SendPacket(packet, successCallback, failCallback);
    }

    // clearTime: 도전모드 진행 시간(초), clear_round: 인게임 화면이 도달한 단계(UI_ingame.ChallengeStep)
    public void RequestEndChallenge(int clearTime, Action successCallback, Action failCallback = null)
    {
        // Exp and gold come from GameGlobal's totals; clearTime is passed through unchanged.
        QResultChallengeStage packet = new QResultChallengeStage();
        packet.take_exp = GameGlobal.instance.totalGetExp;
        packet.take_gold = GameGlobal.instance.totalGetGold;
        packet.clear_time = clearTime;
        // GetCurrentRoot's result is cast to UI_ingame. This request may only be sent while the
        // in-game screen is UIManager's current root; otherwise the cast throws.
        packet.clear_round = ((UI_ingame)UIManager.instance.GetCurrentRoot()).ChallengeStep;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestRetryChallenge(Action successCallback = null, Action failCallback = null)
    {
        QRetryChallengeStage packet = new QRetryChallengeStage();
        // Challenge retry pays CurrentChallengeData.retryCost as one cost entry, with no other
        // fields.
        packet.cost = MakeCost(GameGlobal.instance.CurrentChallengeData.retryCost);
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region INFILTRATE
    public void RequestResultInfiltrateStage(bool isClear, Guid roomGuid, Action successCallback, Action failCallback = null)
    {
        // Both overloads build the same packet with MakeResultInfiltrateStage and differ only in
        // the callback they accept.
        SendPacket(MakeResultInfiltrateStage(isClear, roomGuid), successCallback, failCallback);
    }

    // The success callback is told whether the stage was cleared (UI_ingame.StageResult).
    public void RequestResultInfiltrateStage(bool isClear, Guid roomGuid, Action<bool> successCallback, Action failCallback = null)
    {
        // The lambda captures isClear and hands it to the caller's callback, which may be null.
        // The fail callback is passed through unchanged.
        SendPacket(MakeResultInfiltrateStage(isClear, roomGuid), () =>
        {
            if (successCallback != null)
                successCallback(isClear);
        }, failCallback);
    }

    QResultInfiltrateStage MakeResultInfiltrateStage(bool isClear, Guid roomGuid)
    {
        GameGlobal global = GameGlobal.instance;
        QResultInfiltrateStage packet = new QResultInfiltrateStage();
        // Guid.ToString() with no format gives the 32 hex digits in hyphenated groups. The server
        // receives the room id as that text.
        packet.roomGuid = roomGuid.ToString();
        packet.worldId = global.selectedWorldID;
        packet.areaId = global.selectedAreaID;
        packet.stageId = global.selectedStageID;
        // As in RequestEndStage, the packet carries the selected ids, CLEAR or FAIL, and
        // GameGlobal's tallies and battle info.
        packet.result = isClear ? QResultInfiltrateStage.Result.CLEAR : QResultInfiltrateStage.Result.FAIL;
        packet.takesGoldSum = global.totalGetGold;
        packet.takesExpSum = global.totalGetExp;
        packet.kill_monster_ids.AddRange(GetKillMonsterIds());
        packet.enemyDropRewards.AddRange(global.currentRewardItems);
        packet.battleInfo = GetBattleInfo();
        return packet;
    }

    public void RequestRetryInfiltrateStage(Action successCallback = null, Action failCallback = null)
    {
        GameGlobal global = GameGlobal.instance;
        QRetryInfiltrateStage packet = new QRetryInfiltrateStage();
        packet.worldId = global.selectedWorldID;
        packet.areaId = global.selectedAreaID;
        packet.stageId = global.selectedStageID;
        // Infiltrate retry names the selected stage and pays CurrentInfiltrateData.retryCost. This
        // differs from the golden and challenge retries, which send no stage ids.
        packet.cost = MakeCost(global.CurrentInfiltrateData.retryCost);
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region TRAINING
    public void RequestTrainingList(Action successCallback, Action failCallback = null)
    {
        SendPacket(new QTrainingList(), successCallback, failCallback);
    }

    /// <summary>
    /// The start time the caller passes becomes the local push's id (noti_id), which the reply
    /// gives back for OnResultTraining to cancel. The cost is the training's gold at the
    /// character's level.
    /// </summary>
    public void RequestEnterTraining(string trainingID, int notiID, Action successCallback, Action failCallback = null)
    {
        QEnterTraining packet = new QEnterTraining();
        // The training row from GetTrainingInfoData is used without a null check, so trainingID
        // must name a known training. Only the detail for the character's current level may be
        // missing.
        TrainingInfoByLevel detailInfo = JSonDataManager.instance.GetTrainingInfoData(trainingID).GetDetailInfo(GameGlobal.instance.userCharacter.level);
        // With no detail for this level, the packet goes without any cost entry.
        if (detailInfo != null)
        {
            packet.cost.Add(MakeCost(WalletType.Gold, detailInfo.cost));
        }
        packet.training_id = trainingID;
        packet.noti_id = notiID;
        SendPacket(packet, successCallback, failCallback);
    }

    // 강제 완료는 확인 팝업이 보여준 값(UI_imagetraining.CalcForceCost, 골드) 지불
    public void RequestResultTraining(ResultType resultType, string trainingID, Action successCallback, Action failCallback = null, int forceCost = 0)
    {
        QResultTraining packet = new QResultTraining();
        packet.resulttype = resultType;
        // forceCost is used only for ForceComplete. Every other result type sends no cost, so the
        // default of 0 matters only if ForceComplete is sent without it.
        if (resultType == ResultType.ForceComplete)
        {
            packet.cost.Add(MakeCost(WalletType.Gold, forceCost));
        }
        packet.training_id = trainingID;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region PVP DUEL
    /// <summary>
    /// The player who asks for a revenge pays the duel's revengeCost, anyone else its playCost.
    /// </summary>
    public void RequestPvpDuelPrepare(List<Buff> buffs, bool reqRevenge, bool rcvRevenge, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.duel.QPrepareDuel packet = new dystopia.protocol.duel.QPrepareDuel();
        // Both revenge flags go to the server. Only reqRevenge decides the cost; rcvRevenge does
        // not affect it.
        packet.reqRevenge = reqRevenge;
        packet.rcvRevenge = rcvRevenge;
        if (reqRevenge)
        {
            packet.cost.AddRange(MakeCostList(GameGlobal.instance.CurrentDuelStageData.revengeCost));
        }
        else
        {
            packet.cost.AddRange(MakeCostList(GameGlobal.instance.CurrentDuelStageData.playCost));
        }
        if (buffs != null)
        {
            packet.buffs.AddRange(buffs);
        }
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestPvpDuelMatchingAi(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.duel.QMatchingAiDuel(), successCallback, failCallback);
    }

    public void RequestPvpDuelResult(PvpResult pvpResult, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.duel.QResultDuel packet = new dystopia.protocol.duel.QResultDuel();
        // Win maps to WIN and Draw maps to DRAW. Every other PvpResult value, whether a loss or
        // anything else, is reported as LOSE.
        switch (pvpResult)
        {
            case PvpResult.Win:
                packet.result = dystopia.protocol.duel.QResultDuel.DuelResult.WIN;
                break;
            case PvpResult.Draw:
                packet.result = dystopia.protocol.duel.QResultDuel.DuelResult.DRAW;
                break;
            default:
                packet.result = dystopia.protocol.duel.QResultDuel.DuelResult.LOSE;
                break;
        }
        // IsPvpDuelAi decides the play type: Ai when it is true, RealTime when it is false.
        packet.play_type = GameGlobal.instance.IsPvpDuelAi ? dystopia.protocol.duel.QResultDuel.DuelPlayType.Ai : dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region RANK
    // 도전모드 랭킹 (전체 첫 페이지, 친구, 내 순위)
    public void RequestChallengeRankerInfos(int page, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.rank.QChallengeRank packet = new dystopia.protocol.rank.QChallengeRank();
        // The page number is sent unchanged; no bounds are checked here.
        packet.all_rank_page = page;
        SendPacket(packet, successCallback, failCallback);
    }

    // 도전모드 전체 랭킹 다음 페이지
    public void RequestChallengeAllRank(int page, Action successCallback = null, Action failCallback = null)
    {
        // Asks for a further page of the full challenge ranking only, without the friend and
        // own-rank parts of RequestChallengeRankerInfos.
        dystopia.protocol.rank.QChallengeNextAllRank packet = new dystopia.protocol.rank.QChallengeNextAllRank();
        packet.all_rank_page = page;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestPvpDuelRankInfos(int page, Action successCallback, Action failCallback = null)
    {
        // The duel counterparts of the two challenge rank requests, each sending just a page
        // number.
        dystopia.protocol.rank.QDuelRank packet = new dystopia.protocol.rank.QDuelRank();
        packet.all_rank_page = page;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestPvpDeulAllRank(int page, Action successCallback = null, Action failCallback = null)
    {
        dystopia.protocol.rank.QDuelNextAllRank packet = new dystopia.protocol.rank.QDuelNextAllRank();
        packet.all_rank_page = page;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region INVENTORY
    public void RequestLockItem(dystopia.protocol.item.Item item, Action successCallback, Action failCallback = null)
    {
        // Takes a protocol item as it is, with no conversion, and sends it as the only entry of
        // the item list.
        dystopia.protocol.inventory.QLockItems packet = new dystopia.protocol.inventory.QLockItems();
        packet.items.Add(item);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestSellItems(List<Item> items, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QSellItems packet = new dystopia.protocol.inventory.QSellItems();
        // GetMessageItems turns the client items into protocol items before they are added to the
        // sell list.
        packet.items.AddRange(GetMessageItems(items));
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestEquipItem(Item item, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QEquipItem packet = new dystopia.protocol.inventory.QEquipItem();
        // GetMessageItem fills a fresh protocol item from the client item. The equip, unequip,
        // reinforce, evolution and transfer requests all build their items this way.
        packet.item = item.GetMessageItem(new dystopia.protocol.item.Item());
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestReleaseEquipItem(Item item, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QUnEquipItem packet = new dystopia.protocol.inventory.QUnEquipItem();
        packet.item = item.GetMessageItem(new dystopia.protocol.item.Item());
        SendPacket(packet, successCallback, failCallback);
    }

    // 인벤토리 확장: 다음 확장 단계의 비용
    public void RequestInventoryExtended(Action successCallback, Action failCallback = null)
    {
        // Asks for the next extension step. Example: with InvenExtendedId 2, data row 3 is read
        // and extended_id 3 is sent.
        int extendedID = InventoryManager.instance.InvenExtendedId + 1;
        // The row for the next step is used without a null check. This request may only be sent
        // while such a row exists.
        InventoryData invenData = JSonDataManager.instance.GetInvenExtendData(extendedID);
        dystopia.protocol.inventory.QExtendedInventory packet = new dystopia.protocol.inventory.QExtendedInventory();
        // The currency comes from the extension row's ExtendedCostType, unlike most item requests
        // here, which always pay gold.
        packet.cost = MakeCost(invenData.ExtendedCostType, invenData.ExtendedCost);
        packet.extended_id = extendedID;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestReinforceItem(int price, Item item, List<Item> materials, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QReinforceItem packet = new dystopia.protocol.inventory.QReinforceItem();
        packet.reinforce_item = item.GetMessageItem(new dystopia.protocol.item.Item());
        // The material items are converted with GetMessageItems; the caller sets the gold price.
        packet.material_items.AddRange(GetMessageItems(materials));
        packet.cost = MakeCost(WalletType.Gold, price);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestEvolutionItem(int price, Item item, int materialItemID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QEvolutionItem packet = new dystopia.protocol.inventory.QEvolutionItem();
        packet.evolution_item = item.GetMessageItem(new dystopia.protocol.item.Item());
        // Evolution names its material by item id alone; reinforce and transfer send whole items
        // instead.
        packet.material_item_id = materialItemID;
        packet.cost = MakeCost(WalletType.Gold, price);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestTransferItem(Item item, Item materialItem, List<int> materialItemIds, int price, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QTransferItem packet = new dystopia.protocol.inventory.QTransferItem();
        packet.transfer_item = item.GetMessageItem(new dystopia.protocol.item.Item());
        packet.transfer_material_item = materialItem.GetMessageItem(new dystopia.protocol.item.Item());
        // Material ids are optional; with null the id list stays empty, while the transfer
        // material item is still sent.
        if (materialItemIds != null)
        {
            packet.material_item_ids.AddRange(materialItemIds);
        }
        packet.cost = MakeCost(WalletType.Gold, price);
        SendPacket(packet, successCallback, failCallback);
    }

    /// <summary>
    /// The count reset is paid with coupons: the change reset with SubChangeInitCoupon, the
    /// reinforce reset with SubReinforceInitCoupon.
    /// </summary>
    public void RequestReevaluateCountInit(dystopia.protocol.inventory.ReevaluateType reevaluateType, int cost, int itemUid, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QReevaluateCountInit packet = new dystopia.protocol.inventory.QReevaluateCountInit();
        packet.init_itemuid = itemUid;
        if (reevaluateType == dystopia.protocol.inventory.ReevaluateType.REINFORCE_STAT)
        {
            packet.cost = MakeCost(WalletType.SubReinforceInitCoupon, cost);
        }
        else
        {
            packet.cost = MakeCost(WalletType.SubChangeInitCoupon, cost);
        }
        packet.reevaluate_type = reevaluateType;
        SendPacket(packet, successCallback, failCallback);
    }

    // statIndex: 재평가할 부가 능력치 번호 (1부터)
    public void RequestReevaluateItem(int cost, int itemUid, int statIndex, dystopia.protocol.inventory.ReevaluateType reevaluateType, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QReevaluateItem packet = new dystopia.protocol.inventory.QReevaluateItem();
        packet.reevaluate_itemuid = itemUid;
        // The caller sets the gold cost, and the stat index is sent as reevaluate_item_index
        // unchanged.
        packet.reevaluate_item_index = statIndex;
        packet.cost = MakeCost(WalletType.Gold, cost);
        packet.reevaluate_type = reevaluateType;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestReevaluateCooseItem(int itemUid, dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat chooseStat, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.inventory.QChooseReevaluateItem packet = new dystopia.protocol.inventory.QChooseReevaluateItem();
        // Choosing a stat sends only the item uid and the choice; no cost is attached.
        packet.reevaluate_itemuid = itemUid;
        packet.choose_stat = chooseStat;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region SYNAPSE
    public void RequestSynapseEquip(Synapse synapse, dystopia.protocol.constant.SynapseSlot slot, dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType equipType, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.synapseinventory.QEquipSynapse packet = new dystopia.protocol.synapseinventory.QEquipSynapse();
        // GetProtocolSynapse converts the client synapse; the slot and equip type are sent as
        // given.
        packet.synapse = synapse.GetProtocolSynapse();
        packet.slot = slot;
        packet.equip_type = equipType;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestSynapseReinforce(Synapse synapse, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.synapseinventory.QReinforceSynapse packet = new dystopia.protocol.synapseinventory.QReinforceSynapse();
        packet.synapse = synapse.GetProtocolSynapse();
        // The synapse computes its own reinforce cost, so the caller passes no price.
        packet.cost = synapse.GetProtocolReinforceCost();
        SendPacket(packet, successCallback, failCallback);
    }

    // 진화 재료: 재료 아이템 아이디별 수량
    public void RequestSynapseEvolution(Synapse synapse, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.synapseinventory.QEvolutionSynapse packet = new dystopia.protocol.synapseinventory.QEvolutionSynapse();
        packet.synapse = synapse.GetProtocolSynapse();
        packet.cost = synapse.GetProtocolEvolutionCost();
        // A null material map sends no materials. Each entry becomes one item, key as item_id and
        // value as item_count. Example: {101: 2} gives one item with id 101 and count 2.
        Dictionary<int, int> materials = synapse.GetProtocolEvolutionMaterial();
        if (materials != null)
        {
            foreach (KeyValuePair<int, int> kp in materials)
            {
                dystopia.protocol.item.Item material = new dystopia.protocol.item.Item();
                material.item_id = kp.Key;
                material.item_count = kp.Value;
                packet.material_items.Add(material);
            }
        }
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestSynapseBuySlot(SynapseSlotData slotData, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.synapseinventory.QBuySynapseSlot packet = new dystopia.protocol.synapseinventory.QBuySynapseSlot();
        // The slot id and its cost both come from the SynapseSlotData row.
        packet.buy_slot_id = slotData.buySlotId;
        packet.cost = slotData.GetProtocolCost();
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region RESEARCH
    // 연구 비용은 골드
    public void RequestResearch(int researchID, int cost, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.research.QResearch packet = new dystopia.protocol.research.QResearch();
        packet.research_id = researchID;
        packet.cost = MakeCost(WalletType.Gold, cost);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestApplyResearch(List<int> researchIds, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.research.QApplyResearch packet = new dystopia.protocol.research.QApplyResearch();
        // The id list is copied with AddRange, which throws on null, so researchIds must not be
        // null. An empty list sends no ids.
        packet.research_ids.AddRange(researchIds);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestCancelResearch(int researchID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.research.QCancelResearch packet = new dystopia.protocol.research.QCancelResearch();
        packet.research_id = researchID;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region SHOP
    public void RequestShopList(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.shop.QShopList(), successCallback, failCallback);
    }

    public void RequestSpecialShopList(ShopType shopType, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.shop.QSpecialShopList packet = new dystopia.protocol.shop.QSpecialShopList();
        // Special shop lists are asked for one ShopType at a time.
        packet.shop_type = shopType;
        SendPacket(packet, successCallback, failCallback);
    }

    /// <summary>
    /// The bought item becomes ShopManager's m_LastPurchaseItem, which OnBuyShop reads to tell a
    /// cash item's reply to the IAP controller and the result popup buys again.
    /// </summary>
    public void RequestBuyShop(ShopData shopData, Action successCallback = null, Action failCallback = null)
    {
        // m_LastPurchaseItem is set before sending, so it changes even when the request later
        // fails.
        ShopManager.instance.m_LastPurchaseItem = shopData;
        SendPacket(MakeBuyShop(shopData), successCallback, failCallback);
    }

    // 인앱 결제: 스토어 영수증 검증 요청
    public void RequestIAPBuyShop(ShopData shopData, string receipt, string signature, string serverOrderID, Action successCallback, Action failCallback = null)
    {
        // The IAP purchase sets m_LastPurchaseItem the same way, so OnBuyShop reads the same item
        // for both paths.
        ShopManager.instance.m_LastPurchaseItem = shopData;
        // Starts from the same fields as a normal buy and adds the store receipt, its signature
        // and the server order id supplied by the caller.
        dystopia.protocol.shop.QBuyShop packet = MakeBuyShop(shopData);
        packet.receipt = receipt;
        packet.signature = signature;
        packet.server_order_id = serverOrderID;
        SendPacket(packet, successCallback, failCallback);
    }

    dystopia.protocol.shop.QBuyShop MakeBuyShop(ShopData shopData)
    {
        dystopia.protocol.shop.QBuyShop packet = new dystopia.protocol.shop.QBuyShop();
        packet.shop_id = shopData.shop_id;
        packet.shop_type = shopData.shop_type;
        packet.buy_type = shopData.buy_type;
        packet.buy_amount = shopData.buy_amount;
        // Every buy packet built here, and the begin-order packet, sends the device type Aos.
        packet.device_type = dystopia.protocol.shop.DeviceType.Aos;
        return packet;
    }

    // 인앱 결제 전 서버 주문번호 요청
    public void RequestBeginOrder(ShopData shopData, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.shop.QBeginOrder packet = new dystopia.protocol.shop.QBeginOrder();
        packet.shop_id = shopData.shop_id;
        packet.device_type = dystopia.protocol.shop.DeviceType.Aos;
        // Both store amounts from the shop row are sent together, whatever the device type says.
        packet.ios_amount = shopData.ios_amount;
        packet.aos_amount = shopData.aos_amount;
        packet.item_id = shopData.item_id;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region FRIENDS
    public void RequestFriendList(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.friend.QFriendList(), successCallback, failCallback);
    }

    // 친구 수락 대기 목록 (받은 요청)
    public void RequestFriendListAccept(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.friend.QFriendReceiveList(), successCallback, failCallback);
    }

    // 친구 신청 목록 (보낸 요청)
    public void RequestFriendListDemand(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.friend.QFriendRequestList(), successCallback, failCallback);
    }

    // 보낸 친구 신청 취소
    public void RequestFriendListDemandReject(ulong userID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.friend.QFriendRequestDelete packet = new dystopia.protocol.friend.QFriendRequestDelete();
        // Cancelling a sent request and removing a friend both set delete_useruid, but on
        // different packet types (QFriendRequestDelete and QFriendDelete).
        packet.delete_useruid = userID;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestFriendListRecommend(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.friend.QFriendRecommend(), successCallback, failCallback);
    }

    // 친구 신청
    public void RequestFriendDemand(ulong userID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.friend.QFriendRequest packet = new dystopia.protocol.friend.QFriendRequest();
        // The target user's uid goes in recive_useruid, spelled as the field is.
        packet.recive_useruid = userID;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestFriendAccept(ulong userID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.friend.QFriendAccept packet = new dystopia.protocol.friend.QFriendAccept();
        packet.accept_useruid = userID;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestFriendReject(ulong userID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.friend.QFriendReject packet = new dystopia.protocol.friend.QFriendReject();
        packet.reject_useruid = userID;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestFriendRemove(ulong userID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.friend.QFriendDelete packet = new dystopia.protocol.friend.QFriendDelete();
        packet.delete_useruid = userID;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestFriendSearch(string nickname, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.friend.QFriendSearch packet = new dystopia.protocol.friend.QFriendSearch();
        packet.nickname = nickname;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestFriendDetailInfo(ulong userID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.friend.QDetailInfo packet = new dystopia.protocol.friend.QDetailInfo();
        packet.useruid = userID;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region POST
    public void RequestPostList(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.gift.QGiftList(), successCallback, failCallback);
    }

    public void RequestPostGet(List<ulong> postIds, bool isAllTake, Action successCallback = null, Action failCallback = null)
    {
        dystopia.protocol.gift.QGiftsTake packet = new dystopia.protocol.gift.QGiftsTake();
        // The id list is copied with AddRange, so postIds must not be null even when isAllTake is
        // true. isAllTake only picks ALL_TAKE or ONLY_SELECT.
        packet.giftboxuids.AddRange(postIds);
        packet.all_take_type = isAllTake ? dystopia.protocol.gift.QGiftsTake.AllTakeType.ALL_TAKE : dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion

    #region QUEST
    public void RequestQuestList(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.quest.QQuestList(), successCallback, failCallback);
    }

    public void RequestQuestRewardItem(int questID, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.quest.QQuestReward packet = new dystopia.protocol.quest.QQuestReward();
        // The quest reward request names only the quest id; the reward itself comes with the
        // reply.
        packet.quest_id = questID;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion
}
