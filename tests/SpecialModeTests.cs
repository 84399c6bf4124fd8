using System.Collections.Generic;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using DropGoldInfo = dystopia.protocol.stage.REnterGoldenStage.DropGoldInfo;

// Special modes: gold, nonstop, challenge. Their rows in the shipped data: each costs one
// ticket of its own to play and 10 cash to retry.
public class SpecialModeTests
{
    [Fact]
    public void GoldModeIsChosenAndEnteredFromTheSpecialModeScreenAndPaysTheGoldItsKillsDropped()
    {
        ServerCatalog catalog = new ServerCatalog();
        // Preset 21 is what entry must load. Each E1 killed drops between 5 and 10 gold.
        catalog.Stages["golden"] = new StageTable { Presets = { 21 }, GoldDrops = { new DropGoldInfo { enemyId = "E1", dropGoldMin = 5, dropGoldMax = 10 } } };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            UI_specialmode screen = Modes.Choose(client, GamePlayMode.Gold);
            screen.OnButton_btn_enter(null);
            Assert.True(client.Run(() => GameGlobal.instance.currentPresetIds.Contains(21)));
            // Entering spends one golden ticket, leaving 4.
            Assert.Equal(4, GameGlobal.instance.userWallet.GT);
            // The first reward gold entry carries E1's dropGoldMax of 10.
            Assert.Equal(10, GameGlobal.instance.currentRewardGolds[0].max);

            GameGlobal.instance.totalKilledEnemy["E1"] = 3;
            // Three E1 kills may drop from 3 × 5 = 15 to 3 × 10 = 30 gold, and the 24 reported
            // lies inside that. Gold goes from 100000 to 100024, and 24 becomes the best gain.
            Fight.Won(24, 30);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestResultGoldenStage(true, ok, fail)));
            Assert.Equal(100024, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(30, GameGlobal.instance.userCharacter.exp);
            Assert.Equal(24, GameGlobal.instance.userCharacter.golden_record.biggest_gain_gold);
        }
    }

    [Fact]
    public void NonstopGivesItsRewardForEveryWaveClearedAndKeepsTheBestKillCount()
    {
        ServerCatalog catalog = new ServerCatalog();
        // Each wave cleared pays 5 nonstop medals.
        catalog.Stages["nonstop"] = new StageTable { Presets = { 31 }, ClearReward = Fight.Wallet(WalletType.NonstopMedal, 5) };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            UI_specialmode screen = Modes.Choose(client, GamePlayMode.Nonstop);
            screen.OnButton_btn_enter(null);
            Assert.True(client.Run(() => GameGlobal.instance.currentPresetIds.Contains(31)));
            Assert.Equal(4, GameGlobal.instance.userWallet.NT);

            GameGlobal.instance.totalKilledEnemy["E1"] = 7;
            // Two waves cleared give two reward entries, 2 × 5 = 10 medals. The kill count of 7
            // becomes the record.
            GameGlobal.instance.nonstopCurrentWave = 2;
            Fight.Won(0, 12);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestResultNonStop(true, ok, fail)));
            Assert.Equal(2, GameGlobal.instance.rewardList.Count);
            Assert.Equal(10, GameGlobal.instance.userWallet.NonstopMedal);
            Assert.Equal(7, GameGlobal.instance.userCharacter.nonstop_record.kill_count);
            Assert.Equal(12, GameGlobal.instance.userCharacter.exp);
        }
    }

    [Fact]
    public void ChallengeRecordsTheTimeOfItsClearAndPaysTheGoldTaken()
    {
        ServerCatalog catalog = new ServerCatalog();
        // Two presets, each with its own drop gold, make the two steps of the challenge.
        catalog.Stages["challenge"] = new StageTable { Presets = { 301, 302 }, DropGolds = { 10, 20 } };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            UI_specialmode screen = Modes.Choose(client, GamePlayMode.Challenge);
            screen.OnButton_btn_enter(null);
            Assert.True(client.Run(() => GameGlobal.instance.currentPresetIds.Count == 2));
            Assert.Equal(4, GameGlobal.instance.userWallet.CT);

            // Step index 1 is the second step, and the record then shows two rounds cleared in 95
            // s, with the 30 gold won added to 100000.
            Modes.InGame(client).StartChallengeStep(1);
            Fight.Won(30, 0);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEndChallenge(95, ok, fail)));
            Assert.Equal(100030, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(95, GameGlobal.instance.userCharacter.challenge_record.clear_time);
            Assert.Equal(2, GameGlobal.instance.userCharacter.challenge_record.clear_round);

            // A quicker give-up at the first step is not a better record.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterChallenge(null, ok, fail)));
            // A new in-game screen is loaded for the second run. Ending it at 21 s without
            // reaching that step leaves the 95 s record as it was.
            Modes.InGame(client);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEndChallenge(21, ok, fail)));
            Assert.Equal(95, GameGlobal.instance.userCharacter.challenge_record.clear_time);
        }
    }

    [Fact]
    public void EachModeIsRetriedForItsRetryCost()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            // The play mode is set before each enter request. Each retry costs 10 cash, taking
            // 1000 down to 990, then 980, then 970.
            GameGlobal.instance.curSelectPlayMode = GamePlayMode.Gold;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterGoldenStage(null, ok, fail)));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestRetryGoldenStage(ok, fail)));
            Assert.Equal(990, GameGlobal.instance.userWallet.Cash);

            GameGlobal.instance.curSelectPlayMode = GamePlayMode.Nonstop;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterNonStop(null, ok, fail)));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestRetryNonStop(ok, fail)));
            Assert.Equal(980, GameGlobal.instance.userWallet.Cash);

            GameGlobal.instance.curSelectPlayMode = GamePlayMode.Challenge;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterChallenge(null, ok, fail)));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestRetryChallenge(ok, fail)));
            Assert.Equal(970, GameGlobal.instance.userWallet.Cash);
        }
    }

    [Fact]
    public void ATicketsRefillTimeIsThatOfTheModeAskedForWhicheverModeIsSelected()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            GameGlobal.instance.curSelectPlayMode = GamePlayMode.Gold;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEnterGoldenStage(null, ok, fail)));
            Assert.Equal(4, GameGlobal.instance.userWallet.GT);

            // The spent golden ticket comes back within a tick (600 s, and a second more where the
            // client's clock, set from the server's at login, ticks behind it); the nonstop ticket is full.
            GameGlobal.instance.curSelectPlayMode = GamePlayMode.Nonstop;
            Assert.InRange(GameGlobal.instance.userWallet.GetTicketRemainTime(GamePlayMode.Gold), 1, 601);
        }
    }

    [Fact]
    public void AnotherAccountLoadedInTheSameRunHasNoneOfTheFirstAccountsBuffCoupons()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // The first account starts with two buff coupons. Removing the entry below makes any
            // later new account start with none.
            client.Server.Catalog.StartWallet[WalletType.SimulationBuffAPCoupon] = 2;
            client.LogInWithNewCharacter();
            Assert.Equal(2, GameGlobal.instance.userWallet.SimulationBuffAPCoupon.count);

            // POPUP_option's game load: the login screen logs in to the account of a Facebook id,
            // here a new one that holds no coupon.
            client.Server.Catalog.StartWallet.Remove(WalletType.SimulationBuffAPCoupon);
            // The social id is stored and the registration type set to Facebook, so that account
            // generation and login go to this other account.
            PlayerPrefsManager.instance.SetSocialAccountPlayerPrefs((int)AccountSocialType.Facebook, "fb-other");
            GameGlobal.instance.RegType = dystopia.protocol.login.RegistType.Facebook;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestGenerateAccount(dystopia.protocol.login.RegistType.Facebook, "other", ok, fail)));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLogin(dystopia.protocol.login.RegistType.Facebook, null, null, ok, fail)));
            // The other account needs a character in slot 1 before its info can be loaded and
            // checked.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestAddNewCharacter(CharacterId.Rogue, 1, ok, fail)));
            HeldByServer.LoadMyInfo(client);
            Assert.Equal("other", GameGlobal.instance.userInfo.nickName);
            Assert.Equal(0, GameGlobal.instance.userWallet.SimulationBuffAPCoupon.count);
        }
    }
}

/// <summary>The special modes as the mode selection popup opens them.</summary>
internal static class Modes
{
    /// <summary>
    /// Picks a mode in the selection popup (past its level and stage locks) and runs frames until
    /// the special mode scene has put its screen up (a blank one: its prefab is art).
    /// </summary>
    public static UI_specialmode Choose(ClientHarness client, GamePlayMode mode)
    {
        // The mode popup is made fresh each time. Its ClosePopupBySimulationPlayMode leads on to
        // the special mode scene, whose screen the run waits for.
        Fight.ResourcesChecked();
        POPUP_simulation_select popup = new GameObject("POPUP_simulation_select").AddComponent<POPUP_simulation_select>();
        // Its Initialize names each mode's stage (or its lock).
        popup.Initialize(new PopupInfo());
        popup.ClosePopupBySimulationPlayMode(mode);
        Assert.True(client.Run(() => Object.FindObjectOfType<UI_specialmode>() != null));
        return Object.FindObjectOfType<UI_specialmode>();
    }

    /// <summary>
    /// A new in-game screen as IngameSceneMgr loads it (a blank one: its prefab is art), with the
    /// challenge timer widget its StageTimer reads.
    /// </summary>
    public static UI_ingame InGame(ClientHarness client)
    {
        // The old in-game screen is unloaded first, so the current root waited for below is a
        // newly loaded one.
        UIManager.instance.UnLoad("UI_ingame");
        UIManager.instance.Load("ingame");
        Assert.True(client.Run(() => UIManager.instance.GetCurrentRoot() is UI_ingame));
        UI_ingame screen = (UI_ingame)UIManager.instance.GetCurrentRoot();
        // The StageTimer goes on the challenge timer's path, and SetUIObject runs once it is
        // there.
        Ranks.Child(screen.gameObject, "Camera/anchor_Top/grp_simulation/grp_challenge/grp_timer").AddComponent<StageTimer>();
        screen.SetUIObject(screen.gameObject);
        return screen;
    }
}
