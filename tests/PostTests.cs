using System.Collections.Generic;
using GameServerStandIn;
using Xunit;
using dystopia.protocol.constant;
using Gift = dystopia.protocol.gift.Gift;
using GiftInfo = dystopia.protocol.gift.GiftInfo;

// Postbox: list, take gifts. A new account finds 500 gold and 30 cash in its postbox.
public class PostTests
{
    /// <summary>
    /// Two wallet gifts, 500 gold and 30 cash, so a test can take one and check that the other
    /// stays.
    /// </summary>
    private static ServerCatalog Catalog()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.StartGifts.Add(new Gift { category = GiftboxCategory.WalletBox, msg = "welcome", gift_info = new GiftInfo { reward_type = RewardType.RewardWallet, wtype = WalletType.Gold, count = 500 } });
        catalog.StartGifts.Add(new Gift { category = GiftboxCategory.WalletBox, msg = "welcome", gift_info = new GiftInfo { reward_type = RewardType.RewardWallet, wtype = WalletType.Cash, count = 30 } });
        return catalog;
    }

    [Fact]
    public void AGiftTakenFromThePostboxGivesItsRewardAndLeavesTheBox()
    {
        using (ClientHarness client = new ClientHarness(Catalog()))
        {
            client.LogInWithNewCharacter();
            // POPUP_postbox.InitPostScrollView, then PostReceiveButtonEvent for the gold gift.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            // Two posts: the 500 gold and the 30 cash gift from Catalog.
            Assert.Equal(2, PostManager.instance.GetPostAllList().Count);
            // POPUP_postbox's list row for the first gift.
            new UnityEngine.GameObject("Item_postbox").AddComponent<Item_postbox>().Set(0, PostManager.instance.GetPostAllList());
            // Found by wallet type rather than list position, so the order in which the server
            // lists gifts does not matter.
            PostData gold = PostManager.instance.PostList.Find(post => post.PostInfo.wtype == WalletType.Gold);

            // One id and false: a single gift is taken, unlike the take-all call in the next test,
            // which passes true.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostGet(new List<ulong> { gold.PostId }, false, ok, fail)));

            // The reward amount the client reports is this gift's 500 gold.
            Assert.Equal(500, PostManager.instance.Current_Reward_Amount);
            // 100000 start gold plus 500 gives 100500, while cash stays at its 1000 start because
            // the cash gift was not taken.
            Assert.Equal(100500, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(1000, GameGlobal.instance.userWallet.Cash);
            // A fresh list from the server shows that the gift was removed there as well as on the
            // client.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            PostData left = Assert.Single(PostManager.instance.GetPostAllList());
            Assert.Equal(WalletType.Cash, left.PostInfo.wtype);
        }
    }

    [Fact]
    public void TakingAllGivesTheGiftsItNamesAndLeavesTheRest()
    {
        using (ClientHarness client = new ClientHarness(Catalog()))
        {
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            // POPUP_postbox.OnButton_btn_receiveall: the ids of the tab's gifts that fit the caps
            // (say the gold gift is past the gold cap), all at once.
            List<ulong> ids = PostManager.instance.PostList.FindAll(post => post.PostInfo.wtype == WalletType.Cash).ConvertAll(post => post.PostId);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostGet(ids, true, ok, fail)));

            // Gold stays at 100000 because the gold gift was not named; cash is 1000 + 30 = 1030.
            Assert.Equal(100000, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(1030, GameGlobal.instance.userWallet.Cash);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            // The gold gift that was not named is the only post left.
            Assert.Equal(WalletType.Gold, Assert.Single(PostManager.instance.GetPostAllList()).PostInfo.wtype);
        }
    }

    [Fact]
    public void AnItemGiftIsListedByItsKeyAndTakenIntoTheInventory()
    {
        // A key the shipped Item table holds, so both the client's table lookup and the server's
        // gift resolve it.
        const string Key = "rogue_weapon_1";
        using (ClientHarness client = new ClientHarness())
        {
            // The server's shipped tables know the shipped Item table's keys.
            ItemData row = JSonDataManager.instance.GetItemDataWithKey(Key);
            // Added after the harness is built but before login, so the new character's postbox
            // receives it.
            client.Server.Catalog.StartGifts.Add(new Gift { category = GiftboxCategory.ItemBox, msg = "welcome", gift_info = new GiftInfo { reward_type = RewardType.RewardItem, item_key = Key, count = 1 } });
            client.LogInWithNewCharacter();

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            // Beside the day's attendance gift.
            Assert.Equal(2, PostManager.instance.GetPostAllList().Count);
            PostData gift = PostManager.instance.GetPostAllList().Find(post => post.PostInfo.item_key == Key);
            // An item post's icon is the item's table icon name under GUI/Textures/item/.
            Assert.Equal("GUI/Textures/item/" + row.iconName, gift.PostIconName);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostGet(new List<ulong> { gift.PostId }, false, ok, fail)));
            // One owned item afterward, looked up by the table row's itemID, so the take put this
            // item into the inventory.
            Assert.Equal(1, InventoryManager.instance.GetOwnItemCount());
            Assert.NotNull(InventoryManager.instance.GetOwnItemInfoById(row.itemID));
        }
    }

    // The gift reply carries no wallet: what a gift gives is added to what the client holds.
    [Fact]
    public void SafetyCouponsTakenFromThePostboxAreCountedAtOnce()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // A coupon box gift paying 2 safety coupons into the wallet.
            client.Server.Catalog.StartGifts.Add(new Gift { category = GiftboxCategory.CouponBox, msg = "welcome", gift_info = new GiftInfo { reward_type = RewardType.RewardWallet, wtype = WalletType.SafetyCoupon, count = 2 } });
            client.LogInWithNewCharacter();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            PostData gift = PostManager.instance.PostList.Find(post => post.PostInfo.wtype == WalletType.SafetyCoupon);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostGet(new List<ulong> { gift.PostId }, false, ok, fail)));
            // 2 on the client shows the gift's count was added locally, since the reply carries no
            // wallet; the new character held none before.
            Assert.Equal(2, GameGlobal.instance.userWallet.SafetyCoupon.count);
        }
    }

    [Fact]
    public void AGiftOfASynapseNotHeldYetJoinsTheSynapses()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // Synapse 501, count 2, added before login like the other gifts.
            client.Server.Catalog.StartGifts.Add(new Gift { category = GiftboxCategory.SynapseBox, msg = "welcome", gift_info = new GiftInfo { reward_type = RewardType.RewardSynapse, synapse_id = 501, count = 2 } });
            client.LogInWithNewCharacter();
            // The character holds bonus synapse 1, not the element synapse 501.
            lock (client.Server.State.Gate)
                HeldByServer.Current(client).Synapses.synapses.Add(new dystopia.protocol.synapse.Synapse { synapse_id = 1, synapse_count = 1, slot = dystopia.protocol.constant.SynapseSlot.DisableSynapse });
            // Reloads the character info after the server-side change above, so the client holds
            // bonus synapse 1 before the gift arrives.
            HeldByServer.LoadMyInfo(client);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostList(ok, fail)));
            PostData gift = PostManager.instance.PostList.Find(post => post.PostInfo.synapse_id == 501);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPostGet(new List<ulong> { gift.PostId }, false, ok, fail)));
            // The element list UI_synapse shows.
            Synapse held = Assert.Single(SynapseManager.instance.ElementSynapseInventory);
            // The gift joined as a new element entry with id 501 and its count of 2, and the held
            // bonus synapse 1 is not in this list.
            Assert.Equal(501, held.id);
            Assert.Equal(2, held.synapseCount);
        }
    }
}
