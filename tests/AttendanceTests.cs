using System;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.login;
using Reward = dystopia.protocol.reward.Reward;
using WalletReward = dystopia.protocol.reward.WalletReward;

// Attendance. The shipped attendance tables hold a row for every day of a month. The
// day's first my info (after each login) counts the day.
public class AttendanceTests
{
    private static ServerCatalog GoldEachDay()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.AttendanceReward = new Reward { rewardType = RewardType.RewardWallet, walletReward = new WalletReward { wtype = WalletType.Gold, amount = 100 } };
        return catalog;
    }

    [Fact]
    public void ANewDayIsAttendedOnTheWayToTheLobbyAndItsRewardIsTakenOnThePopup()
    {
        DateTimeOffset now = new DateTimeOffset(2030, 1, 10, 12, 0, 0, TimeSpan.Zero);
        using (ClientHarness client = new ClientHarness(GoldEachDay(), () => now))
        {
            client.LogInWithNewCharacter();
            Assert.Equal(10, AttendanceManager.instance.FirstLoginDay);

            // The next day, while the client runs; it reads the server's time when it logs in.
            now = now.AddDays(1);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLogin(RegistType.IMEI, null, null, ok, fail)));
            // SceneLoadingManager.Loading(GameScene.Lobby).
            AttendanceManager.instance.CheckAttendance();

            Assert.True(client.Run(() => AttendanceManager.instance.TodayAttendance_Sum == 2));
            Assert.Equal(11, AttendanceManager.instance.FirstLoginDay);
            Assert.True(AttendanceManager.instance.bool_PopupCheck);
            Assert.False(AttendanceManager.instance.GetThisMonthAttendanceList()[1].Receive);

            // UI_lobby.NoticeAfterAttendance shows POPUP_attendance, whose OK takes the day.
            GameObject popup = new GameObject("POPUP_attendance");
            popup.SetActive(false);
            popup.AddComponent<POPUP_attendance>().OnButton_btn_ok(null);
            Assert.False(AttendanceManager.instance.bool_PopupCheck);
            Assert.True(AttendanceManager.instance.GetThisMonthAttendanceList()[1].Receive);

            // Each day's reward waits in the postbox.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            Assert.Equal(new[] { 100, 100 }, PostManager.instance.GetPostAllList().ConvertAll(post => post.PostInfo.count));

            // A new month while the client runs: its table is loaded again and counting starts over.
            now = new DateTimeOffset(2030, 3, 1, 12, 0, 0, TimeSpan.Zero);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLogin(RegistType.IMEI, null, null, ok, fail)));
            AttendanceManager.instance.CheckAttendance();
            Assert.True(client.Run(() => AttendanceManager.instance.FirstLoginMonth == 3));
            Assert.Equal(1, AttendanceManager.instance.TodayAttendance_Sum);
            Assert.Equal(31, AttendanceManager.instance.GetThisMonthAttendanceList().Count);
        }
    }

    [Fact]
    public void TheFirstLoginOfADayCountsTheDayOnce()
    {
        DateTimeOffset now = new DateTimeOffset(2030, 1, 10, 12, 0, 0, TimeSpan.Zero);
        using (ClientHarness client = new ClientHarness(GoldEachDay(), () => now))
        {
            client.LogInWithNewCharacter();
            Assert.Equal(1, AttendanceManager.instance.TodayAttendance_Sum);
            Assert.False(AttendanceManager.instance.GetThisMonthAttendanceList()[0].Receive);

            // The next day the client starts again: UI_login's login, then my info.
            now = now.AddDays(1);
            for (int login = 0; login < 2; login++)
            {
                Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLogin(RegistType.IMEI, null, null, ok, fail)));
                HeldByServer.LoadMyInfo(client);
                Assert.Equal(2, AttendanceManager.instance.TodayAttendance_Sum);
            }
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            Assert.Equal(2, PostManager.instance.GetPostAllList().Count);
        }
    }
}
