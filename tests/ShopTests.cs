using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using GameServerStandIn;
using UnityEngine.Purchasing;
using Xunit;
using dystopia.protocol.constant;
using Reward = dystopia.protocol.reward.Reward;
using WalletReward = dystopia.protocol.reward.WalletReward;

// Shop: lists, buy with game currency, in-app purchase (the billing stand-in answers unpaid).
// The shipped shop table: 1001 a store product (a cash pack at 1.99), 2001 a recapture ticket for
// 500 gold (ticket shop), 3001 10000 gold for 100 cash (gold shop), 4001 a recapture ticket for 300
// nonstop medals (nonstop shop). A new account holds 1000 cash and 100000 gold.
public class ShopTests
{
    private static Reward Product(WalletType wallet, int amount)
    {
        return new Reward { rewardType = RewardType.RewardWallet, walletReward = new WalletReward { wtype = wallet, amount = amount } };
    }

    [Fact]
    public void TheShopListsAreShownByTabAndABuyWithGoldPaysItsPriceAndBringsTheProduct()
    {
        // The server's shipped tables.
        using (ClientHarness client = new ClientHarness())
        {
            client.Server.Catalog.StartWallet[WalletType.RecaptureTicket] = 2;
            client.LogInWithNewCharacter();
            // UI_shop.GetDataFromServer, asking the server again as a refresh does.
            bool listed = false;
            ShopManager.instance.ReqShopListFromServerData(() => listed = true, true);
            Assert.True(client.Run(() => listed));
            Assert.Contains(ShopManager.instance.GetShopList(ShopType.CashShop), shop => shop.shop_id == 1001);
            Assert.Contains(ShopManager.instance.GetShopList(ShopType.GoldShop), shop => shop.shop_id == 3001);
            ShopData ticket = ShopManager.instance.GetShopList(ShopType.TicketShop).Find(shop => shop.shop_id == 2001);
            Assert.Equal(500, ticket.buy_amount);
            // POPUP_stageinfo's medal shop.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSpecialShopList(ShopType.NonstopShop, ok, fail)));
            ShopData medalShop = Assert.Single(ShopManager.instance.m_SpecicalShopDataList);
            Assert.Equal(300, medalShop.buy_amount);
            Assert.Equal("icon_nonstop_1", medalShop.icon_name);

            // UI_shop.RequestBuy: not a store product, so the game server sells it.
            Assert.False(ShopManager.instance.IsCashItem(ticket));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestBuyShop(ticket, ok, fail)));
            // The wallet the purchase left, and the ticket bought added onto it.
            Assert.Equal(99500, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(3, GameGlobal.instance.userWallet.RT);
        }
    }

    [Fact]
    public void ABuyTheWalletCannotPayIsRefusedAndTheShopIsToldTheCostIsShort()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.StartWallet[WalletType.Cash] = 50;
        catalog.ShopProducts[3001] = new List<Reward> { Product(WalletType.Gold, 10000) };
        catalog.ShopProducts[1001] = new List<Reward> { Product(WalletType.Cash, 100) };
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            // ShowPopupShop(ShopType.GoldShop) opens the shop on its gold tab; UI_shop.OnSelectCallback
            // clears the flag before each buy.
            ShopManager.instance.SelectType = ShopType.GoldShop;
            ShopManager.instance.NotEnoughCost = false;

            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestBuyShop(JSonDataManager.instance.GetShopData(3001), ok, fail)));

            Assert.True(ShopManager.instance.NotEnoughCost);
            // The store pack is sold by the store only (its row's game price is 0), whatever the catalog lists.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestBuyShop(JSonDataManager.instance.GetShopData(1001), ok, fail)));
            Assert.Equal(50, GameGlobal.instance.userWallet.Cash);
            Assert.Equal(100000, GameGlobal.instance.userWallet.Gold);
        }
    }

    [Fact]
    public void EachShopRowsItemNameLocaleIdIsFoundByItsShopId()
    {
        // The shipped shop table, as the client's data folder holds it.
        using (new ClientHarness())
        {
            foreach (ShopData shop in JSonDataManager.instance.GetShopDataDics().Values)
                Assert.Equal(shop.shop_item_name, JSonDataManager.instance.GetShopItemNameDataLocaleID(shop.shop_id));
        }
    }

    /// <summary>
    /// Starts the store as UI_login does. The store controller is static and outlives the harness's
    /// IAPContoller, so one a former test started (whose listener is gone) is let go first.
    /// </summary>
    private static void StartStore()
    {
        typeof(IAPContoller).GetField("m_StoreController", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        IAPContoller.instance.Init();
        Assert.True(IAPContoller.instance.IsInitialized());
    }

    [Fact]
    public void AnInAppPurchaseTheStoreDoesNotPayForEndsWithNothingBought()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            StartStore();
            ShopData pack = JSonDataManager.instance.GetShopData(1001);
            Assert.True(ShopManager.instance.IsCashItem(pack));

            int answers = 0;
            IAPContoller.instance.BuyIAP(pack, () => answers++, () => answers++);

            // The order number comes, the store declines the payment, and the purchase ends there.
            Assert.True(client.Run(() => IAPContoller.instance.IAPState == IAPProcessStep.None));
            Assert.Equal(IAPProcessStep.Result_IAPFailed, IAPContoller.instance.PreIAPState);
            Assert.NotEqual(string.Empty, IAPContoller.instance.ServerOrderID);
            Assert.Equal(0, answers);
            Assert.Equal(1000, GameGlobal.instance.userWallet.Cash);
        }
    }

    [Fact]
    public void AReceiptFromAPaidStoreIsRefusedByTheServerAndByTheClientsOwnValidation()
    {
        // A store receipt as Google Play gives it: its payload holds the purchase json and its signature.
        string payload = JsonSerializer.Serialize(new Dictionary<string, string> { { "json", "{\"orderId\":\"o-1\"}" }, { "signature", "c2lnbmF0dXJl" } });
        string receipt = JsonSerializer.Serialize(new Dictionary<string, string> { { "Store", "GooglePlay" }, { "TransactionID", "t-1" }, { "Payload", payload } });
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            StartStore();
            StandInStore.SetPaidReceiptForTest(receipt);
            try
            {
                int refused = 0;
                IAPContoller.instance.BuyIAP(JSonDataManager.instance.GetShopData(1001), () => Assert.Fail("a receipt was accepted"), () => refused++);

                Assert.True(client.Run(() => IAPContoller.instance.IAPState == IAPProcessStep.None));
                Assert.Equal(IAPProcessStep.Result_ValidateFailed, IAPContoller.instance.PreIAPState);
                // The receipt's json and signature went to the server, which refused them three times.
                Assert.Equal("{\"orderId\":\"o-1\"}", IAPContoller.instance.IapReceipt);
                Assert.Equal("c2lnbmF0dXJl", IAPContoller.instance.Signature);
                Assert.Equal(3, refused);
                Assert.Equal(1000, GameGlobal.instance.userWallet.Cash);

                MethodInfo checkValidate = typeof(IAPContoller).GetMethod("CheckValidate", BindingFlags.NonPublic | BindingFlags.Instance);
                PurchaseEventArgs purchase = (PurchaseEventArgs)Activator.CreateInstance(typeof(PurchaseEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IAPContoller.instance.m_LastPurchaseProduct }, null);
                Assert.Equal(receipt, purchase.purchasedProduct.receipt);
                Assert.False((bool)checkValidate.Invoke(IAPContoller.instance, new object[] { purchase }));
            }
            finally
            {
                StandInStore.SetPaidReceiptForTest(null);
            }
        }
    }
}
