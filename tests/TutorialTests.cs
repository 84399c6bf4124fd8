using System.Collections.Generic;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.reward;

// The tutorial and its rewards. The act tutorial runs in the in-game scene, whose art is
// not there: the tests go through TutorialManger, the tutorial screens' classes on blank objects,
// and the request UI_ingame makes when the act tutorial is done.
public class TutorialTests
{
    [Fact]
    public void TheActTutorialIsDoneOnceItsRewardIsPaidAndTheNextLoginSkipsIt()
    {
        ServerCatalog catalog = new ServerCatalog();
        Reward gold = new Reward();
        gold.rewardType = RewardType.RewardWallet;
        gold.walletReward = new WalletReward();
        gold.walletReward.wtype = WalletType.Gold;
        gold.walletReward.amount = 1000;
        catalog.TutorialRewards[(int)TutorialSequence.Act] = new List<Reward> { gold };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            Assert.True(TutorialManger.instance.IsTutorialSequenceOn(TutorialSequence.Act));
            int goldBefore = GameGlobal.instance.userWallet.Gold;

            // UI_ingame opens the act tutorial's cuts with TutorialManger.LoadTutorial(.., Act) and,
            // at its step 52, reports it done; the reward popup's OK goes on to the next step.
            TutorialManger.instance.cur_TutorialSequnce = TutorialSequence.Act;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestTutorialComplete(1, false, ok, fail)));
            Assert.Equal(goldBefore + 1000, GameGlobal.instance.userWallet.Gold);
            Assert.False(TutorialManger.instance.IsTutorialSequenceOn(TutorialSequence.Act));
            POPUP_TUreward reward = new GameObject("POPUP_TUreward").AddComponent<POPUP_TUreward>();
            bool next = false;
            reward.ok_Action = () => next = true;
            reward.OnButton_btn_ok();
            Assert.True(next);

            // The same device next time: my info brings the done tutorial back, so the login goes
            // on to the lobby instead of the act tutorial's stage.
            client.Restart();
            client.OpenLogin().OnButton_btn_guest(null);
            Assert.True(client.Run(() => ChatNetworkMgr.instance.isConnected));
            Assert.True(client.Run(() => SceneLoadingManager.m_CurrentSceneName != GameScene.Login));
            Assert.Contains((int)TutorialSequence.Act, TutorialManger.instance.m_CompleteTutorialList);
            Assert.Equal(GameScene.Lobby, SceneLoadingManager.m_CurrentSceneName);
        }
    }

    // A tutorial scenario in TU_cut (UI_ingame's LoadtutorialScenario(1, ..)): each press of the
    // next button shows the next turn of the character's dialogue, and the last closes the cut.
    // A Blade's, whose scenario table stands beside the Rogue's and the Tank's.
    [Fact]
    public void ATutorialCutShowsItsDialogueTurnByTurnAndClosesAfterTheLast()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Blade);
            TU_cut cut = new GameObject("TU_cut").AddComponent<TU_cut>();
            bool closed = false;
            cut.Set(TutorialType.Tutorial, 1, () => closed = true);

            cut.gameObject.SendMessage("OnButton_btn_next");
            cut.gameObject.SendMessage("OnButton_btn_next");
            Assert.False(closed);
            cut.gameObject.SendMessage("OnButton_btn_next");
            Assert.True(closed);
        }
    }
}
