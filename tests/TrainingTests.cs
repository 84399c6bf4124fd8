using System;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.stage;

// Image training. TR1 in the shipped data costs 100 gold to enter at level 1 and 30 gold
// a minute left to complete at once; the server's catalog says how long it takes and what
// experience it gives.
public class TrainingTests
{
    [Fact]
    public void ATrainingIsEnteredFromItsScreenAndCompletesOnceItsTimeIsUp()
    {
        DateTimeOffset now = DateTimeOffset.UtcNow;
        using (ClientHarness client = new ClientHarness(Trainings.Catalog(), () => now))
        {
            client.LogInWithNewCharacter();
            UI_imagetraining screen = Trainings.Open(client);
            Trainings.Enter(client, screen);
            Assert.Equal(99900, GameGlobal.instance.userWallet.Gold);
            dystopia.protocol.training.Training running = GameGlobal.instance.GetCurPlayTrainingInfo();
            Assert.Equal(600, running.end_time - running.start_time);

            // The screen opened again while training asks for the running training.
            GameGlobal.instance.curTraingID = string.Empty;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestTrainingList(ok, fail)));
            Assert.Equal("TR1", GameGlobal.instance.curTraingID);

            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestResultTraining(ResultType.Complete, "TR1", ok, fail)));
            Assert.Equal(CharacterStatus.Training, GameGlobal.instance.GetUserCharacterStatus());

            now = now.AddSeconds(600);
            screen.OnButton_btn_complete(null);
            Assert.True(client.Run(() => GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Normal));
            Assert.Equal(40, GameGlobal.instance.userCharacter.exp);
            Assert.Null(GameGlobal.instance.GetCurPlayTrainingInfo());
        }
    }

    [Fact]
    public void ATrainingEndsAtOnceForItsCompleteCostOrIsCancelledForNothing()
    {
        DateTimeOffset now = DateTimeOffset.UtcNow;
        using (ClientHarness client = new ClientHarness(Trainings.Catalog(), () => now))
        {
            client.LogInWithNewCharacter();
            UI_imagetraining screen = Trainings.Open(client);

            // The confirm popup prices the 10 minutes left that the screen counts down; its OK pays that.
            Trainings.Enter(client, screen);
            client.Run(() => false, 1);
            screen.ShowConfirmCompletePopup(ResultType.ForceComplete);
            screen.RequestResultTrainig(ResultType.ForceComplete);
            Assert.True(client.Run(() => GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Normal));
            Assert.Equal(99600, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(40, GameGlobal.instance.userCharacter.exp);

            Trainings.Enter(client, screen);
            screen.RequestResultTrainig(ResultType.Cancel);
            Assert.True(client.Run(() => GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Normal));
            Assert.Equal(99500, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(40, GameGlobal.instance.userCharacter.exp);
        }
    }
}

internal static class Trainings
{
    public static ServerCatalog Catalog()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.TrainingSeconds["TR1"] = 600;
        catalog.TrainingExp["TR1"] = 40;
        return catalog;
    }

    /// <summary>The image training screen on a blank object (its prefab is art).</summary>
    public static UI_imagetraining Open(ClientHarness client)
    {
        UI_imagetraining screen = new GameObject("UI_imagetraining").AddComponent<UI_imagetraining>();
        client.Run(() => false, 1);
        return screen;
    }

    /// <summary>Picks TR1 in the screen's list and confirms it in the popup that asks.</summary>
    public static void Enter(ClientHarness client, UI_imagetraining screen)
    {
        screen.OnSelectTrainingCallback(1);
        screen.EnterTraining();
        Assert.True(client.Run(() => GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.Training));
    }
}
