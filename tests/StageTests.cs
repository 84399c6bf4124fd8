using System.Collections.Generic;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
using dystopia.protocol.stage;
using Reward = dystopia.protocol.reward.Reward;
using WalletReward = dystopia.protocol.reward.WalletReward;

// Story stages: list, enter, fight, result, retry, retry reward, instant complete.
// Stage 1-1-1 of the shipped data: play cost 2 recapture tickets, replay cost 1, fail cost 10
// cash, safety cost 1 safety coupon, clear reward again 20 cash, all of it 50 cash.
public class StageTests
{
    [Fact]
    public void AStageIsEnteredFromTheRecaptureScreenAndItsClearBringsItsRewardsAndOpensTheNextStage()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.Stages["1-1-1"] = new StageTable { Presets = { 11, 12 }, DropGolds = { 10, 25 }, FirstClearReward = Fight.Wallet(WalletType.Cash, 5) };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestStageList(ok, fail)));
            Assert.Equal(1, GameGlobal.instance.playableStageInfo.stage_id);

            GameObject enter;
            UI_recapture screen = Fight.RecaptureScreen(out enter);
            // The stage's detail panel shows its first-clear reward.
            screen.SetRewardInfo("grp_item", JSonDataManager.instance.GetStageData("111").firstRewardId);
            // The world map's camera has reached stage 1, then the player taps enter.
            screen.OnMoveCompleteCallback(1);
            UICamera.Notify(enter, "OnClick", null);
            Assert.True(client.Run(() => GameGlobal.instance.currentPresetIds.Count == 2));
            Assert.Equal(new List<int> { 11, 12 }, GameGlobal.instance.currentPresetIds);
            Assert.Equal(3, GameGlobal.instance.userWallet.RT);
            Assert.Equal(35, GameGlobal.instance.CheckTotalGold);

            Fight.Won(35, 40);
            Assert.True(Fight.EndStage(client, true));

            Assert.Equal(100035, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(1005, GameGlobal.instance.userWallet.Cash);
            Assert.Equal(40, GameGlobal.instance.userCharacter.exp);
            Assert.NotNull(InventoryManager.instance.firstClearReward);
            Assert.Equal(1, GameGlobal.instance.GetStagePlayInfo(1, 1, 1).clear_sum);
            Assert.Equal(1, GameGlobal.instance.LastClearStageID);
            Assert.Equal(2, GameGlobal.instance.playableStageInfo.stage_id);

            // Back to the world map: the stage list comes again and the stage counts as cleared.
            GameGlobal.instance.MoveWorldMap();
            Assert.True(client.Run(() => GameGlobal.instance.AlreadyClearStage(1, 1, 1)));
        }
    }

    [Fact]
    public void TheResultPageShowsTwoDropsOfOneSynapseAsOneEntryOfTheirSum()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.Stages["1-1-1"] = new StageTable { DropRewards = { Fight.SynapseDrop(0, 501, 1), Fight.SynapseDrop(1, 501, 2) } };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            // The character holds no synapse yet.
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestStageList(ok, fail)));
            Fight.Select111();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterStage(null, ok, fail)));
            // Both drops are picked up in the fight (ItemManager.GetItem).
            GameGlobal.instance.resultStageItems.AddRange(GameGlobal.instance.currentRewardItems);
            Fight.Won(0, 0);
            Assert.True(Fight.EndStage(client, true));
            Assert.Equal(2, InventoryManager.instance.dropItemReward.Count);

            // The stage clear panel's btn_ok shows the result page.
            UI_ingame screen = Modes.InGame(client);
            GameObject ok = Ranks.Child(screen.gameObject, "Camera/anchor_Center/grp_ingamepopup/pnl_stageclear/btn_ok");
            ok.AddComponent<UIButton>();
            screen.SetUIObject(screen.gameObject);
            UICamera.Notify(ok, "OnClick", null);
            Assert.Equal(3, Assert.Single(InventoryManager.instance.dropItemReward).synapse.synapse_count);
        }
    }

    [Fact]
    public void AClearedStageIsReplayedForItsReplayCostAndItsClearRewardIsDrawnAgainForCash()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.Stages["1-1-1"] = new StageTable { ClearReward = Fight.Wallet(WalletType.Gold, 1), RetryClearRewards = { Fight.Wallet(WalletType.Gold, 2), Fight.Wallet(WalletType.Gold, 4), Fight.Wallet(WalletType.Gold, 8), Fight.Wallet(WalletType.Gold, 16) } };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            Fight.ClearStage111(client);
            Assert.Equal(3, GameGlobal.instance.userWallet.RT);
            // UI_ingame's clear screen deals five cards; its first pick is the clear's reward, and
            // btn_accept1 (ONE_MORE) waits for one more.
            Assert.Equal(5, GameGlobal.instance.rewardList.Count);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestRetryClearReward(QRetryClearReward.RetryType.ONE_MORE, ok, fail)));
            Assert.Equal(980, GameGlobal.instance.userWallet.Cash);
            Assert.Equal(100000 + 1 + 2, GameGlobal.instance.userWallet.Gold);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestStageList(ok, fail)));
            Fight.Select111();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterStage(null, ok, fail)));
            Assert.Equal(2, GameGlobal.instance.userWallet.RT);
            Fight.Won(0, 0);
            Assert.True(Fight.EndStage(client, true));
            Assert.Equal(2, GameGlobal.instance.GetStagePlayInfo(1, 1, 1).clear_sum);
            Assert.Single(InventoryManager.instance.stageClearReward);

            // btn_accept2 (ALL_TAKE) waits for two more picks: the picks get the cards in the order dealt.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestRetryClearReward(QRetryClearReward.RetryType.ALL_TAKE, ok, fail)));
            Assert.Equal(930, GameGlobal.instance.userWallet.Cash);
            Assert.Equal(GameGlobal.instance.rewardList.GetRange(0, 3).ConvertAll(card => card.walletReward.amount), InventoryManager.instance.stageClearReward.ConvertAll(card => card.walletReward.amount));
            Assert.Equal(100003 + 1 + 2 + 4, GameGlobal.instance.userWallet.Gold);
        }
    }

    [Fact]
    public void ARetryAfterDyingPaysTheFailCostAndAFailedStageIsNotCleared()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.Stages["1-1-1"] = new StageTable { DropGolds = { 10 } };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestStageList(ok, fail)));
            Fight.Select111();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterStage(null, ok, fail)));

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestRetryStage(ok, fail)));
            Assert.Equal(990, GameGlobal.instance.userWallet.Cash);

            Fight.Won(10, 20);
            Assert.True(Fight.EndStage(client, false));
            Assert.Null(GameGlobal.instance.GetStagePlayInfo(1, 1, 1));
            Assert.Equal(100000, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(0, GameGlobal.instance.userCharacter.exp);
            Assert.Equal(1, GameGlobal.instance.playableStageInfo.stage_id);
        }
    }

    [Fact]
    public void InstantCompleteTakesACouponAndGivesAClearedStagesDropsWithoutPlayingIt()
    {
        // The server's shipped tables: stage 1-1-1 drops 10 and 25 gold, its clear gives 100 gold,
        // its occupation (safety) reward 100 gold, and quest 1 waits on its clear.
        using (ClientHarness client = new ClientHarness())
        {
            client.Server.Catalog.StartWallet[WalletType.SafetyCoupon] = 1;
            client.LogInWithNewCharacter();
            StageData stage = JSonDataManager.instance.GetStageData("111");
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestInstantCompleteStage(stage, null, ok, fail)));
            Assert.Equal(PACKETRESULT.BEFORE_STAGE_NOT_CLEARED, GameGlobal.instance.instantCompleteStage.result);

            Fight.ClearStage111(client);
            Assert.Equal(QuestStatus.Standby, QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestInstantCompleteStage(stage, null, ok, fail)));
            Assert.Equal(0, GameGlobal.instance.userWallet.SafetyCoupon.count);
            Assert.Equal(100000 + (35 + 100) * 2 + 100, GameGlobal.instance.userWallet.Gold);

            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestInstantCompleteStage(stage, null, ok, fail)));
            Assert.Equal(PACKETRESULT.COST_NOT_ENOUGH, GameGlobal.instance.instantCompleteStage.result);
        }
    }

    [Fact]
    public void AStageTableReleasedAfterUseIsReadAgainOnItsNextUse()
    {
        // The shipped data, as the client's data folder holds it.
        using (new ClientHarness())
        {
            JSonDataManager data = JSonDataManager.instance;
            Assert.NotNull(data.GetStageData("111"));
            data.ReleaseStageData();
            Assert.Equal("111_first", data.GetStageData("111").firstRewardId);

            Assert.NotNull(data.GetStageRewardData("111_first"));
            data.ReleaseStageRewardData();
            Assert.Equal("111_first", data.GetStageRewardData("111_first").rewardId);

            Assert.NotNull(data.GetAreaData("11"));
            data.ReleaseAreaData();
            Assert.Equal("WorldMap_W1A1", data.GetAreaData("11").worldMapPrefabName);

            Assert.NotNull(data.GetInfiltrateStageData("111"));
            data.ReleaseInfiltrateStageData();
            Assert.Equal("Stage_W1A1", data.GetInfiltrateStageData("111").mapPrefabName);
        }
    }
}

/// <summary>
/// Goes around the fight, which is art (the map scene, the character models): what the fight
/// leaves behind for the result requests, and the recapture screen without its prefab.
/// </summary>
internal static class Fight
{
    /// <summary>The resource check has run (the first run) and found nothing left to download.</summary>
    public static void ResourcesChecked()
    {
        if (PatchDownLoader.m_DownloadFilter == null)
            PatchDownLoader.m_DownloadFilter = new Dictionary<string, PatchDownLoader.DownFilter>();
    }

    /// <summary>The recapture screen on a blank object, with its enter button wired as UIRootEx wires it.</summary>
    public static UI_recapture RecaptureScreen(out GameObject enter)
    {
        ResourcesChecked();
        GameObject root = new GameObject("UI_recapture");
        enter = new GameObject("btn_enter");
        enter.AddComponent<UIButton>();
        enter.transform.SetParent(root.transform);
        // UIManager lifts the input lock once a screen's UI has loaded.
        UICamera.isLock = false;
        UI_recapture screen = root.AddComponent<UI_recapture>();
        screen.worldmapInfo = new GameObject("WorldMap_W1A1").AddComponent<WorldMap>();
        screen.SetUIObject(root);
        return screen;
    }

    /// <summary>Stage 1-1-1 chosen on the recapture screen.</summary>
    public static void Select111()
    {
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.Recapture;
        GameGlobal.instance.selectedWorldID = 1;
        GameGlobal.instance.selectedAreaID = 1;
        GameGlobal.instance.selectedStageID = 1;
    }

    /// <summary>The fight is over: the gold picked up and the experience won.</summary>
    public static void Won(int gold, int exp)
    {
        GameGlobal.instance.totalGetGold = gold;
        GameGlobal.instance.totalGetExp = exp;
    }

    /// <summary>Reports a story stage's result as StageManager does, to the stage's player (whose joystick the result stops).</summary>
    public static bool EndStage(ClientHarness client, bool isClear)
    {
        if (StageManager.instance.playerInfo == null)
        {
            CharacterObject player = new GameObject("Player").AddComponent<CharacterObject>();
            player.JoystickBase = new GameObject("Joystick").AddComponent<VCAnalogJoystickNgui>();
            StageManager.instance.playerInfo = player;
        }
        return client.Request((ok, fail) => NetworkManager.instance.RequestEndStage(isClear, ok, fail));
    }

    /// <summary>Lists the stages, enters 1-1-1 and clears it, taking all the gold its enemies drop.</summary>
    public static void ClearStage111(ClientHarness client)
    {
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestStageList(ok, fail)));
        Select111();
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterStage(null, ok, fail)));
        Won(GameGlobal.instance.CheckTotalGold, 0);
        Assert.True(EndStage(client, true));
    }

    /// <summary>A synapse an enemy drops (idx: the drop's number).</summary>
    public static EnemyDropReward SynapseDrop(int idx, int synapseId, int amount)
    {
        return new EnemyDropReward { idx = idx, reward_type = RewardType.RewardSynapse, synapse_id = synapseId, amount = amount };
    }

    public static Reward Wallet(WalletType type, int amount)
    {
        Reward reward = new Reward();
        reward.rewardType = RewardType.RewardWallet;
        reward.walletReward = new WalletReward();
        reward.walletReward.wtype = type;
        reward.walletReward.amount = amount;
        return reward;
    }
}
