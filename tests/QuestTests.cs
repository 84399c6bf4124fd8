using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using ClientQuestStatus = QuestStatus;
using Quest = dystopia.protocol.quest.Quest;
using Reward = dystopia.protocol.reward.Reward;
using WalletReward = dystopia.protocol.reward.WalletReward;

// Quests and their rewards. The shipped quest table holds the first two scenario quests
// (1, then 2 after it).
public class QuestTests
{
    /// <summary>
    /// firstStatus decides whether quest 1 can be claimed: with QuestStanby the claim succeeds,
    /// with QuestProgress it is refused, as the two tests show.
    /// </summary>
    private static ServerCatalog Catalog(dystopia.protocol.constant.QuestStatus firstStatus)
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.StartQuests.Add(new Quest { quest_id = 1, quest_type = QuestType.ScenarioQuest, status = firstStatus, count = 1 });
        // Keyed by quest id, like NextQuests: claiming quest 1 pays 100 gold and puts quest 2 in
        // progress.
        catalog.QuestRewards[1] = new Reward { rewardType = RewardType.RewardWallet, walletReward = new WalletReward { wtype = WalletType.Gold, amount = 100 } };
        catalog.NextQuests[1] = new Quest { quest_id = 2, quest_type = QuestType.ScenarioQuest, status = dystopia.protocol.constant.QuestStatus.QuestProgress };
        return catalog;
    }

    /// <summary>
    /// The quest screen as UIManager opens it, with the list (a grid of one column) and tabs it
    /// reads, switched to the scenario tab.
    /// </summary>
    private static UI_quest ScenarioTab(ClientHarness client)
    {
        // Builds only the objects the screen's Initialize looks up by path: the quest list and its
        // three tab buttons.
        GameObject root = new GameObject("UI_quest");
        Ranks.List(root, "Camera/anchor_Center/grp_quest/pnl_quetslist");
        foreach (string tab in new[] { "btn_scenarios", "btn_daily", "btn_achievements" })
            Ranks.Child(root, "Camera/anchor_Center/grp_quest/grp_categorymenu/" + tab).AddComponent<UIButton>();
        UI_quest screen = root.AddComponent<UI_quest>();
        screen.Initialize();
        // The condition never holds, so the harness runs to its limit of 2, letting the screen
        // finish setting up before the click.
        client.Run(() => false, 2);
        // A click on the scenario tab delivered the way NGUI sends it, so the tab's own handler
        // fills the list with scenario rows.
        UICamera.Notify(screen.GetObject("UI_quest/Camera/anchor_Center/grp_quest/grp_categorymenu/btn_scenarios"), "OnClick", null);
        return screen;
    }

    [Fact]
    public void AQuestWaitingForItsRewardGivesItOnTheQuestScreenAndTheNextQuestOpens()
    {
        using (ClientHarness client = new ClientHarness(Catalog(dystopia.protocol.constant.QuestStatus.QuestStanby)))
        {
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => QuestManager.instance.RequestQuestList(ok, fail)));
            Assert.Equal(ClientQuestStatus.Standby, QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus);

            // The scenario tab's row for quest 1 (rows are blank objects: their art), its claim button pressed.
            ScenarioTab(client).GetComponentInChildren<Item_QuestScenario>().OnButton_btn_gettingreward(null);

            // The claim completes asynchronously, so the test waits for quest 1 to turn Complete.
            Assert.True(client.Run(() => QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus == ClientQuestStatus.Complete));
            // 100000 start gold plus the 100 reward gives 100100.
            Assert.Equal(100100, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(ClientQuestStatus.Progress, QuestManager.instance.QuestList.GetScenarioData(2).QuestStatus);
        }
    }

    // A reserve quest is listed on the daily tab (QuestListData's default), and its reward popup
    // shows the daily group.
    [Fact]
    public void TheRewardPopupOfAReserveQuestShowsTheDailyGroup()
    {
        using (ClientHarness client = new ClientHarness())
        {
            GameObject root = new GameObject("POPUP_questreward");
            GameObject daily = Ranks.Child(root, "grp_dailyquestreward");
            // Hidden first, so only the popup's own setup can make it visible.
            daily.SetActive(false);
            PopupInfo info = new PopupInfo();
            // Quest 900 of type reserve, already Complete: the data the popup picks its reward
            // group from.
            info.questData = new PopupInfo.PopupQuestRewardData(new QuestData(900, QuestType.reserve, QuestName.RecaptureClear, 0, null, 0, ClientQuestStatus.Complete));
            root.AddComponent<POPUP_questreward>().Initialize(info);

            client.Run(() => false, 2);

            Assert.True(daily.activeSelf);
        }
    }

    [Fact]
    public void AQuestStillInProgressGivesNoReward()
    {
        using (ClientHarness client = new ClientHarness(Catalog(dystopia.protocol.constant.QuestStatus.QuestProgress)))
        {
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => QuestManager.instance.RequestQuestList(ok, fail)));
            Assert.Equal(ClientQuestStatus.Progress, QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus);

            // The server refuses a claim on a quest still in progress, so the request reports
            // failure.
            Assert.False(client.Request((ok, fail) => QuestManager.instance.RequestQuestReward(1, ok, fail)));

            Assert.Equal(ClientQuestStatus.Progress, QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus);
            // Gold is unchanged at the 100000 start.
            Assert.Equal(100000, GameGlobal.instance.userWallet.Gold);
        }
    }
}
