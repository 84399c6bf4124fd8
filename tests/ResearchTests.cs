using System;
using System.Collections.Generic;
using GameServerStandIn;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.login;

// Research: start, cancel, apply. The shipped research table holds the first grade of each
// group (101 attack +10, 201 defence, 301 shield, 401 guard) and the guard's second (402, EP
// regen +10), each for 1000 gold. A research's data rows are shared for the whole run, so each
// test starts a research of its own.
public class ResearchTests
{
    /// <summary>POPUP_research.ResearchItemButtonEvent: the row's research at the row's cost.</summary>
    private static void Start(ClientHarness client, int researchId)
    {
        ResearchData research = ResearchManager.instance.GetResearchData(researchId);
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestResearch(research.ResearchId, research.ResearchCost, ok, fail)));
    }

    [Fact]
    public void AResearchRunsOnTheServersClockAndOnceDoneIsAppliedToTheCharacter()
    {
        DateTimeOffset now = new DateTimeOffset(2030, 1, 10, 12, 0, 0, TimeSpan.Zero);
        ServerCatalog catalog = new ServerCatalog();
        catalog.ResearchSeconds[101] = 3600;
        catalog.ResearchSeconds[301] = 3600;
        using (ClientHarness client = new ClientHarness(catalog, () => now))
        {
            client.LogInWithNewCharacter();
            Start(client, 101);
            Assert.Equal(99000, GameGlobal.instance.userWallet.Gold);
            // POPUP_research: the row's title and content, and the queue gauge's length (its use time, less the discount).
            new UnityEngine.GameObject("Item_research").AddComponent<Item_research>().Set(0, new List<ResearchData> { ResearchManager.instance.GetResearchData(101) });
            Assert.Equal(3600, ResearchManager.instance.GetMyResearchDiscount(3600, 1));
            Assert.Equal(7200, ResearchManager.instance.GetMyResearchUseTime());
            ResearchManager.instance.UpdateResearchListStatus();
            Assert.Equal(101, Assert.Single(ResearchManager.instance.GetIngResearchList()).ResearchId);
            Assert.Empty(ResearchManager.instance.GetCompleteResearchList());
            // Ten minutes on, a second one queues behind it.
            now = now.AddMinutes(10);
            Start(client, 301);
            Assert.Equal(ResearchManager.instance.GetResearchData(101).ResearchEndTime, ResearchManager.instance.GetResearchData(301).ResearchStartTime);

            // An hour on; the client reads the server's time when it logs in.
            now = now.AddHours(1);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLogin(RegistType.IMEI, null, null, ok, fail)));
            ResearchManager.instance.UpdateResearchListStatus();
            Assert.Equal(301, Assert.Single(ResearchManager.instance.GetIngResearchList()).ResearchId);
            // POPUP_research_result.OnButton_btn_complete: every finished research at once.
            List<int> done = ResearchManager.instance.GetCompleteResearchList().ConvertAll(research => research.ResearchId);
            Assert.Equal(new List<int> { 101 }, done);
            int attack = GameGlobal.instance.userCharacter.GS_Attack;

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestApplyResearch(done, ok, fail)));

            Assert.Equal(new List<int> { 101 }, GameGlobal.instance.userCharacter.applyResearch);
            Assert.Equal(attack + 10, GameGlobal.instance.userCharacter.GS_Attack);
        }
    }

    [Fact]
    public void AnAppliedEpRegenResearchRaisesEpRegenAndNotTheAttackRegen()
    {
        // This server's research takes no time.
        using (ClientHarness client = new ClientHarness(new ServerCatalog()))
        {
            client.LogInWithNewCharacter();
            Start(client, 402);
            Character_Status_Type_Basic.PlayerStatus before = GameGlobal.instance.userCharacter.GetStatInfo();

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestApplyResearch(new List<int> { 402 }, ok, fail)));

            Character_Status_Type_Basic.PlayerStatus after = GameGlobal.instance.userCharacter.GetStatInfo();
            Assert.Equal(before.Basic.EPRegen + 10, after.Basic.EPRegen);
            Assert.Equal(before.Basic.EPAtkRegen, after.Basic.EPAtkRegen);
        }
    }

    [Fact]
    public void AFinishedResearchRowsButtonReportsThatRowsResearch()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            // POPUP_research_result fills its rows with Set; the row's button hands on the row's research id.
            Item_research_result row = new UnityEngine.GameObject("Item_research_result").AddComponent<Item_research_result>();
            int pressed = 0;
            row.SetResearchButtonEvent(researchId => pressed = researchId);
            row.Set(0, new List<ResearchData> { ResearchManager.instance.GetResearchData(401) });

            row.OnButton_btn_research(null);

            Assert.Equal(401, pressed);
        }
    }

    [Fact]
    public void AResearchStillRunningIsNotAppliedAndOnceCancelledIsNoLongerRunning()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.ResearchSeconds[201] = 3600;
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            Start(client, 201);

            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestApplyResearch(new List<int> { 201 }, ok, fail)));
            Assert.Empty(GameGlobal.instance.userCharacter.applyResearch);

            // POPUP_research.OnButton_btn_minus cancels the last one running; its success callback
            // takes it off the manager's list.
            ResearchManager.instance.UpdateResearchListStatus();
            int last = ResearchManager.instance.GetIngResearchList()[0].ResearchId;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestCancelResearch(last, ok, fail)));
            ResearchManager.instance.SetResearchCancel(last);

            ResearchManager.instance.UpdateResearchListStatus();
            Assert.Empty(ResearchManager.instance.GetIngResearchList());
            Assert.Empty(client.Server.State.FindByUid(GameGlobal.instance.userInfo.UID).Current.Researchs);
        }
    }
}
