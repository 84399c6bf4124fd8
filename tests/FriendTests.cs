using System.Reflection;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using Character = dystopia.protocol.character.Character;

// Friends: lists, request, accept, reject, delete, search, recommend, detail. The other
// players are accounts made on the server's state; their side of a request is made there too.
public class FriendTests
{
    private static Account OtherPlayer(ClientHarness client, string nickname)
    {
        // Every helper here that touches server state holds State.Gate while it does.
        lock (client.Server.State.Gate)
        {
            Account other = client.Server.State.CreateAccount(nickname);
            // One level 1 Blade in slot 1, made current, is what search and the detail view
            // return. The tests check both the Blade id and the nickname.
            other.Characters[1] = new CharacterState { Character = new Character { character_id = CharacterId.Blade, character_slot = 1, nickname = nickname, level = 1 } };
            other.CurrentSlot = 1;
            return other;
        }
    }

    /// <summary>The other player asks this client's user to be friends.</summary>
    private static void AsksMe(ClientHarness client, Account other)
    {
        lock (client.Server.State.Gate)
        {
            // This looks up the logged-in user's account by UID, so a login must come first.
            Account me = client.Server.State.FindByUid(GameGlobal.instance.userInfo.UID);
            // The request is written on both accounts. After OpenFriends it shows in the client's
            // received list, acceptWaitingFriendList.
            other.RequestsSent.Add(me.Uid);
            me.RequestsReceived.Add(other.Uid);
        }
    }

    /// <summary>POPUP_socialfriends opens on the three lists (friends, received, sent).</summary>
    private static void OpenFriends(ClientHarness client)
    {
        bool refreshed = false;
        // The fail callback is null. A refresh that fails leaves refreshed false, so Run gives up
        // after 600 frames and the assert fails.
        FriendsManager.instance.RefreshFriendData(() => refreshed = true, null);
        Assert.True(client.Run(() => refreshed));
    }

    /// <summary>One row of the friends popup, without its prefab, showing a player with its buttons.</summary>
    private static Item_socialfriends Row(GameFriends friend, FriendsItemBtnType buttons)
    {
        Item_socialfriends row = new GameObject("Item_socialfriends").AddComponent<Item_socialfriends>();
        row.Set(friend, buttons, null);
        return row;
    }

    [Fact]
    public void APlayerFoundBySearchIsAskedToBeAFriendAndTheRequestWaitsOnBothSides()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            Account rival = OtherPlayer(client, "rival");
            OpenFriends(client);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestFriendSearch("rival", ok, fail)));
            GameFriends found = Assert.Single(FriendsManager.instance.searchFriendList);
            Assert.Equal(CharacterId.Blade, found.characterId);

            // SendMessage calls the row's button handler by name, with null for the click
            // argument.
            Row(found, FriendsItemBtnType.friendsearchDemand).SendMessage("OnButton_btn_frienddemand", null);

            // One pending sent request, and an emptied search list, show the demand went through
            // and the lists were updated.
            Assert.True(client.Run(() => FriendsManager.instance.DemmandWattingFriendCount == 1));
            Assert.Empty(FriendsManager.instance.searchFriendList);
            Assert.Equal(rival.Uid, FriendsManager.instance.demandWattingFriendList[0].userId);
            Assert.Contains(GameGlobal.instance.userInfo.UID, rival.RequestsReceived);
        }
    }

    [Fact]
    public void AReceivedRequestIsAcceptedShowsTheFriendsCharactersAndTheFriendCanBeDeleted()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            Account rival = OtherPlayer(client, "rival");
            AsksMe(client, rival);
            OpenFriends(client);
            GameFriends asking = Assert.Single(FriendsManager.instance.acceptWaitingFriendList);

            Row(asking, FriendsItemBtnType.agree_reject).SendMessage("OnButton_btn_agree", null);

            Assert.True(client.Run(() => FriendsManager.instance.OwnFriendCount == 1));
            Assert.Equal(0, FriendsManager.instance.AcceptWaitingFriendCount);
            // The server side holds the tie too: the client's UID is in rival's friend set.
            Assert.Contains(GameGlobal.instance.userInfo.UID, rival.Friends);

            // POPUP_friendmoreview: the detail view, then the delete button.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestFriendDetailInfo(rival.Uid, ok, fail)));
            // The detail request fills FriendCharacter with the friend's characters: here the
            // single Blade made in OtherPlayer.
            UserCharacter friend = Assert.Single(FriendsManager.instance.FriendCharacter);
            Assert.Equal(CharacterId.Blade, friend.id);
            Assert.Equal("rival", friend.nickName);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestFriendRemove(rival.Uid, ok, fail)));
            Assert.Empty(rival.Friends);
            // The friend list is fetched again before OwnFriendCount is checked.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestFriendList(ok, fail)));
            Assert.Equal(0, FriendsManager.instance.OwnFriendCount);
        }
    }

    [Fact]
    public void ARejectedRequestAndACancelledOneLeaveNoTieOnEitherSide()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            Account asker = OtherPlayer(client, "asker");
            Account asked = OtherPlayer(client, "asked");
            AsksMe(client, asker);
            // This demand goes through the client, so the server sets both sides itself. The one
            // from asker was written directly by AsksMe.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestFriendDemand(asked.Uid, ok, fail)));
            OpenFriends(client);
            Assert.Equal(1, FriendsManager.instance.AcceptWaitingFriendCount);
            Assert.Equal(1, FriendsManager.instance.DemmandWattingFriendCount);

            // Each row's button asks to confirm; what its confirmation popup runs on OK.
            Item_socialfriends reject = Row(FriendsManager.instance.acceptWaitingFriendList[0], FriendsItemBtnType.agree_reject);
            Item_socialfriends cancel = Row(FriendsManager.instance.demandWattingFriendList[0], FriendsItemBtnType.demand_cancel);
            // Both handlers are private and are reached by reflection; each only asks to confirm.
            // The next two lines call what the confirmation runs on OK.
            typeof(Item_socialfriends).GetMethod("OnButton_btn_reject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(reject, new object[] { null });
            typeof(Item_socialfriends).GetMethod("OnButton_btn_demand_cancel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cancel, new object[] { null });
            reject.SendMessage("NetworkRequestReject", null);
            cancel.SendMessage("NetworkDemandCancel", null);

            Assert.True(client.Run(() => FriendsManager.instance.AcceptWaitingFriendCount == 0 && FriendsManager.instance.DemmandWattingFriendCount == 0));
            // Both sides are cleared: asker no longer lists the request it sent, and asked no
            // longer lists the one it got.
            Assert.Empty(asker.RequestsSent);
            Assert.Empty(asked.RequestsReceived);
            Assert.Equal(0, FriendsManager.instance.OwnFriendCount);
        }
    }

    [Fact]
    public void RecommendedPlayersLeaveOutThoseAlreadyAsked()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            Account asked = OtherPlayer(client, "asked");
            Account stranger = OtherPlayer(client, "stranger");
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestFriendDemand(asked.Uid, ok, fail)));
            OpenFriends(client);

            // POPUP_socialfriends.OnButton_btn_recommend.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestFriendListRecommend(ok, fail)));

            // Of the two other players made, the one already asked is left out, so exactly
            // stranger is recommended.
            Assert.Equal(stranger.Uid, Assert.Single(FriendsManager.instance.recommendFriendList).userId);
        }
    }
}
