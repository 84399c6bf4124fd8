using System.Collections.Generic;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;

// Infiltrate with a party. UI_recapture's party button makes the player the party's leader;
// in UI_infiltratelobby the invite button lists the friends that are online (QFriendList, then chat
// 4004 -> 5008) and POPUP_partyfriendlist invites the ones picked (InfiltrateManager's invite
// slots); the stage ends with QResultInfiltrateStage, a retry is QRetryInfiltrateStage. The
// friends are other users of the server; one is logged on to chat (ChatPeer). ChatNetworkMgr's
// RequestInviteInfiltrate sends no RMI, and no scene or request enters the stage itself.
public class InfiltrateTests
{
    /// <summary>A user of the server who is a friend of the player.</summary>
    private static ulong Friend(ClientHarness client, string nickname)
    {
        lock (client.Server.State.Gate)
        {
            Account me = client.Server.State.FindByNickname("tester");
            Account friend = client.Server.State.FindByNickname(nickname) ?? client.Server.State.CreateAccount(nickname);
            me.Friends.Add(friend.Uid);
            friend.Friends.Add(me.Uid);
            return friend.Uid;
        }
    }

    /// <summary>Infiltrate stage 1-1-1 chosen on the recapture screen, and its party button pressed.</summary>
    private static void CreateParty(ClientHarness client)
    {
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.Infiltrate;
        GameGlobal.instance.selectedWorldID = 1;
        GameGlobal.instance.selectedAreaID = 1;
        GameGlobal.instance.selectedStageID = 1;
        GameObject enter;
        UI_recapture screen = Fight.RecaptureScreen(out enter);
        GameObject create = new GameObject("btn_partycreate");
        create.AddComponent<UIButton>();
        create.transform.SetParent(screen.transform);
        screen.ButtonEventSet(create.transform);
        UICamera.Notify(create, "OnClick", null);
        screen.MoveToInfiltrateLobbyScene();
        client.Run(() => false, 5);
        // The lobby's title: the area and the infiltrate stage's name.
        UIManager.instance.GetComponentInChildren<UI_infiltratelobby>().SetInfiltrateTitle();
    }

    /// <summary>The lobby's invite button, until the online friends are listed (ShowInviteListPopup).</summary>
    private static List<GameFriends> PressInvite(ClientHarness client, params Nettention.Proud.NetClient[] peers)
    {
        UI_infiltratelobby lobby = UIManager.instance.GetComponentInChildren<UI_infiltratelobby>();
        FriendsManager.instance.onlineFriendList = null;
        lobby.OnButton_btn_partyinvite(null);
        Assert.True(Peers.Run(client, () => FriendsManager.instance.onlineFriendList != null, peers), "no online friend list");
        return FriendsManager.instance.onlineFriendList;
    }

    /// <summary>
    /// POPUP_partyfriendlist as PopupManager opens it: inactive, with the objects its Initialize
    /// reads, Initialize called through UIRootEx (its Start loads the rows' art).
    /// </summary>
    private static void OpenInviteList()
    {
        GameObject popup = new GameObject("POPUP_partyfriendlist");
        popup.SetActive(false);
        GameObject group = new GameObject("grp_friendlist");
        group.transform.SetParent(popup.transform);
        GameObject list = new GameObject("pnl_baseitemList");
        list.AddComponent<UIScrollViewEx>();
        list.transform.SetParent(group.transform);
        UIRootEx root = popup.AddComponent<POPUP_partyfriendlist>();
        root.Initialize(new PopupInfo { popupType = PopupTypes.Custom, popupName = "partyfriendlist", isLock = true });
    }

    /// <summary>POPUP_partyfriendlist's invite button with these friends picked.</summary>
    private static void Invite(List<GameFriends> picked)
    {
        foreach (GameFriends friend in picked)
        {
            GameGlobal.instance.InfiltMgr.AddInviteFriendInfo(friend);
            ChatNetworkMgr.instance.RequestInviteInfiltrate(friend.userId, GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID, GameGlobal.instance.InfiltMgr.CurrentJoinRoomGuid, null, null);
        }
    }

    [Fact]
    public void ALeaderInvitesAnOnlineFriendAndThePartysStageIsPaidOut()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue, "tester");
            ChatTests.JoinChat(client);
            Friend(client, "away");
            using (ChatPeer friend = new ChatPeer(client.Server, "friend"))
            {
                Friend(client, "friend");
                CreateParty(client);
                Assert.True(GameGlobal.instance.userCharacter.isPartyLeader);
                Assert.Equal(InfiltrateJoinType.Create, GameGlobal.instance.InfiltMgr.partyJoinType);
                Assert.Equal(GameScene.InfiltrateLobby, SceneLoadingManager.m_CurrentSceneName);

                List<GameFriends> online = PressInvite(client, friend.Client);
                Assert.Equal(new[] { "friend" }, online.ConvertAll(f => f.nickName));
                // The lobby opens the invite list; a pick ticked at an earlier opening is not counted.
                GameGlobal.instance.InfiltMgr.selectInviteFriendCount = 1;
                OpenInviteList();
                Assert.Equal(0, GameGlobal.instance.InfiltMgr.selectInviteFriendCount);
                Invite(new List<GameFriends> { new GameFriends(online[0]) });
                Assert.Equal(1, GameGlobal.instance.InfiltMgr.CurrentInviteFriendsCount);
                Assert.Equal(friend.Uid, GameGlobal.instance.InfiltMgr.GetInviteFriendInfo(1).friendInfo.userId);
            }

            // The stage is cleared (StageManager), then played again (UI_ingame's retry).
            GameGlobal.instance.totalGetGold = 0;
            GameGlobal.instance.totalGetExp = 0;
            bool? cleared = null;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestResultInfiltrateStage(true, GameGlobal.instance.InfiltMgr.CurrentJoinRoomGuid, isClear => { cleared = isClear; ok(); }, fail)));
            Assert.True(cleared);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestRetryInfiltrateStage(ok, fail)));
            Assert.Equal(995, GameGlobal.instance.userWallet.Cash);
        }
    }

    [Fact]
    public void FriendsInvitedOrInThePartyAreNotOfferedAgainAndTwoInvitesFillTheParty()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue, "tester");
            ChatTests.JoinChat(client);
            using (ChatPeer first = new ChatPeer(client.Server, "first"))
            using (ChatPeer second = new ChatPeer(client.Server, "second"))
            using (ChatPeer third = new ChatPeer(client.Server, "third"))
            {
                Friend(client, "first");
                Friend(client, "second");
                Friend(client, "third");
                CreateParty(client);
                InfiltrateManager party = GameGlobal.instance.InfiltMgr;

                List<GameFriends> online = PressInvite(client, first.Client, second.Client, third.Client);
                Assert.Equal(3, online.Count);
                Invite(online.FindAll(f => f.nickName == "first"));
                UserCharacter joined = new UserCharacter();
                joined.uid = second.Uid;
                joined.nickName = "second";
                Assert.True(party.AddJoinPartyMember((Nettention.Proud.HostID)7, joined));

                online = PressInvite(client, first.Client, second.Client, third.Client);
                Assert.Equal(new[] { "third" }, online.ConvertAll(f => f.nickName));
                Invite(online);
                Assert.Equal(new[] { 1, 2 }, new List<int>(party.GetDicInviteFriendInfos().Keys));
                Assert.Equal(third.Uid, party.GetInviteFriendInfo(2).friendInfo.userId);

                // The party is full: a third invite finds no slot.
                party.AddInviteFriendInfo(new GameFriends(online[0]));
                Assert.Equal(2, party.CurrentInviteFriendsCount);
            }
        }
    }
}
