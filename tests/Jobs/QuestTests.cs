using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using ClientQuestStatus = QuestStatus;
using Quest = dystopia.protocol.quest.Quest;
using Reward = dystopia.protocol.reward.Reward;
using WalletReward = dystopia.protocol.reward.WalletReward;

// Job 15: quests and their rewards. The shipped quest table holds the first two scenario quests
// (1, then 2 after it).
public class QuestTests
{
    private static ServerCatalog Catalog(dystopia.protocol.constant.QuestStatus firstStatus)
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.StartQuests.Add(new Quest { quest_id = 1, quest_type = QuestType.ScenarioQuest, status = firstStatus, count = 1 });
        catalog.QuestRewards[1] = new Reward { rewardType = RewardType.RewardWallet, walletReward = new WalletReward { wtype = WalletType.Gold, amount = 100 } };
        catalog.NextQuests[1] = new Quest { quest_id = 2, quest_type = QuestType.ScenarioQuest, status = dystopia.protocol.constant.QuestStatus.QuestProgress };
        return catalog;
    }

    /// <summary>The quest screen without its prefab: kept inactive, so only the handlers called run.</summary>
    private static UI_quest QuestScreen()
    {
        GameObject screen = new GameObject("UI_quest");
        screen.SetActive(false);
        return screen.AddComponent<UI_quest>();
    }

    [Fact]
    public void AQuestWaitingForItsRewardGivesItOnTheQuestScreenAndTheNextQuestOpens()
    {
        using (ClientHarness client = new ClientHarness(Catalog(dystopia.protocol.constant.QuestStatus.QuestStanby)))
        {
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => QuestManager.instance.RequestQuestList(ok, fail)));
            Assert.Equal(ClientQuestStatus.Standby, QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus);

            QuestScreen().ScenarioRewardItemButtonEvent(1);

            Assert.True(client.Run(() => QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus == ClientQuestStatus.Complete));
            Assert.Equal(100100, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(ClientQuestStatus.Progress, QuestManager.instance.QuestList.GetScenarioData(2).QuestStatus);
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

            Assert.False(client.Request((ok, fail) => QuestManager.instance.RequestQuestReward(1, ok, fail)));

            Assert.Equal(ClientQuestStatus.Progress, QuestManager.instance.QuestList.GetScenarioData(1).QuestStatus);
            Assert.Equal(100000, GameGlobal.instance.userWallet.Gold);
        }
    }
}
