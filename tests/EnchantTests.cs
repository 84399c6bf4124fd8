using System.Collections.Generic;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.inventory;
using ServerItem = dystopia.protocol.item.Item;

// Enchant - reinforce, evolve, transfer, reevaluate. POPUP_enchant's tabs send the
// requests with the prices they read from the game data; the reevaluation's choice is made on
// POPUP_enchant_effect, opened without its prefab.
public class EnchantTests
{
    /// <summary>
    /// Item ids from the game data: Weapon evolves into Evolved where a test maps it in the server
    /// catalog, Etched is handed out with a sub stat by GiveEtched, and Stone is the material used
    /// in stacks.
    /// </summary>
    const int Weapon = 110;
    const int Evolved = 111;
    const int Etched = 112;
    const int Stone = 9001;
    // A weapon whose own reinforce exp counts twice as material (its factor is 2).
    const int Doubling = 130;

    /// <summary>
    /// Gives an Etched weapon on the server with its first sub stat set to id 1, value 7; the
    /// client sees it only after the next LoadMyInfo.
    /// </summary>
    static ulong GiveEtched(ClientHarness client)
    {
        ulong uid = HeldByServer.GiveItem(client, Etched, ItemType.Weapon);
        // Every direct edit of the server's state in these tests is made while holding this Gate
        // lock.
        lock (client.Server.State.Gate)
        {
            ServerItem item = HeldByServer.Current(client).FindItem(uid);
            item.substat_id1 = 1;
            item.substat_stat1 = 7f;
        }
        return uid;
    }

    /// <summary>
    /// The client's copy of the item, or null once the item has left the inventory, as the consumed
    /// fodder and etched item show.
    /// </summary>
    static Item Own(ulong uid)
    {
        return InventoryManager.instance.GetOwnItemInfo(uid);
    }

    [Fact]
    public void ReinforcesEvolvesTransfersAndReevaluatesAnItem()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // Maps Weapon to Evolved in the server catalog; the evolve step at the end checks
            // item_id against it.
            client.Server.Catalog.Evolutions[Weapon] = Evolved;
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong target = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong fodder = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong stones = HeldByServer.GiveItem(client, Stone, ItemType.Material, 3);
            ulong etched = GiveEtched(client);
            // One load after all four gifts, so Own finds each of them on the client.
            HeldByServer.LoadMyInfo(client);
            int gold = GameGlobal.instance.userWallet.Gold;
            ItemData data = JSonDataManager.instance.GetItemData(Weapon);

            // Reinforce: reinforcePrice for each material (POPUP_enchant.GetEnchantPrice).
            List<Item> materials = new List<Item> { Own(fodder) };
            // One material, so the price is reinforcePrice x 1; the running gold total drops by
            // the same amount below.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReinforceItem(data.reinforcePrice * materials.Count, Own(target), materials, ok, fail)));
            Assert.Equal(1, Own(target).reinforce_num);
            // The fodder is used up by the reinforce.
            Assert.Null(Own(fodder));
            gold -= data.reinforcePrice;
            Assert.Equal(gold, GameGlobal.instance.userWallet.Gold);

            // Transfer: the etched dagger's sub stats pass on; the Transfer row names the price and material.
            TransferData transfer = JSonDataManager.instance.GetTransferData(data.world_id, data.area_id, data.rarity);
            // The Transfer row names its material by key; the item data with that key supplies the
            // id the request needs.
            int transferStone = JSonDataManager.instance.GetItemDataWithKey(transfer.GetTransferMaterialName()).itemID;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestTransferItem(Own(target), Own(etched), new List<int> { transferStone }, transfer.GetTrasnferCost(), ok, fail)));
            // The target now carries the etched item's sub stat, id 1 with value 7, as GiveEtched
            // set it.
            Assert.Equal(1, Own(target).subStat_id1);
            Assert.Equal(7f, Own(target).subStat1);
            gold -= transfer.GetTrasnferCost();
            Assert.Equal(gold, GameGlobal.instance.userWallet.Gold);

            // Reevaluate the transferred sub stat, then keep the new one on the result popup, which
            // offers that choice for a change (POPUP_enchant passes its mode) and counts the try.
            int reevaluateCost = JSonDataManager.instance.GetReevaluateCost(data, ReevaluateType.REEVALUATE);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReevaluateItem(reevaluateCost, (int)target, 1, ReevaluateType.REEVALUATE, ok, fail)));
            // The item as it was before the reevaluation; the popup below is given this object and
            // counts the change on it.
            ServerItem tried = InventoryManager.instance.reevaluateItemResult.before_reevaluate_item;
            POPUP_enchant_effect result = new GameObject("POPUP_enchant_effect").AddComponent<POPUP_enchant_effect>();
            result.Initialize(new PopupInfo { enchant_ef_PopupData = new PopupInfo.PopupEnchant_ef(EnchantType.ReEvaluate, tried, null, 0, ReevalSelectType.Change) });
            result.OnButton_btn_newoptionselect(null);
            // Keeping the new stat is sent to the server; waiting on the client's change count
            // shows the reply has arrived.
            Assert.True(client.Run(() => Own(target).reevaluateChangeCount == 1));
            // The popup counted the change on the object it was given, and only the change count:
            // the reinforce count stays 0.
            Assert.Equal(1, tried.reevaluate_change_count);
            Assert.Equal(0, tried.reevaluate_reinforce_count);
            // No wallet check here: the reevaluation's cost is folded into the check after the
            // evolve.
            gold -= reevaluateCost;

            // Evolve with the item's evolution material (the Evolution row names the price).
            int evolutionCost = JSonDataManager.instance.GetEvloutionCost(data.world_id, data.area_id, data.rarity);
            // Evolution uses the item data's own material id and the price from the Evolution row.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEvolutionItem(evolutionCost, Own(target), data.evolutionMaterialId, ok, fail)));
            Assert.Equal(Evolved, Own(target).item_id);
            // Gold now stands below its start by the reinforce, transfer, reevaluation and
            // evolution prices together.
            Assert.Equal(gold - evolutionCost, GameGlobal.instance.userWallet.Gold);

            // A fresh load checks that the server kept the same results the replies gave.
            HeldByServer.LoadMyInfo(client);
            // Of the 3 stones, one plus evolutionMaterialCount are gone; with a count of 1, for
            // example, one stone would remain.
            Assert.Equal(3 - 1 - data.evolutionMaterialCount, Own(stones).count);
            Assert.Null(Own(etched));
            Assert.Equal(Evolved, Own(target).item_id);
        }
    }

    /// <summary>
    /// POPUP_enchant's reinforce tab for an item, as PopupManager opens it: the objects its
    /// Initialize finds, the material list a grid of one column, and a row's art its rarity sprite.
    /// </summary>
    static POPUP_enchant OpenEnchant(ClientHarness client, Item item)
    {
        // The sprite is parented under the loaded resource prefab itself, so each material row
        // made from it finds a spr_class child.
        new GameObject("spr_class").AddComponent<UISprite>().transform.SetParent(((GameObject)Resources.Load("GUI/Patch/Item_evolutionmaterial")).transform);
        GameObject popup = new GameObject("POPUP_enchant");
        Ranks.Child(popup, "grp_base");
        Ranks.List(popup, "grp_enchant/grp_itemlist/pnl_itemlist");
        POPUP_enchant enchant = popup.AddComponent<POPUP_enchant>();
        // Opened as PopupManager would open it, in Custom mode with the popup name and the item's
        // data, on the Enchant tab.
        enchant.Initialize(new PopupInfo { popupType = PopupTypes.Custom, popupName = "enchant", enchantData = new PopupInfo.PopupItemData(item, JSonDataManager.instance.GetItemData(item.item_id), EnchantType.Enchant) });
        // The condition never holds, so this only pumps the harness for its limit of 2 so the list
        // rows exist before a press.
        client.Run(() => false, 2);
        return enchant;
    }

    /// <summary>A press on the material list's row of this item.</summary>
    static void PressMaterial(POPUP_enchant enchant, ulong uid)
    {
        // The row is found by its list position, so the item must be in m_MaterialList; otherwise
        // the index is -1 and no row matches.
        int index = enchant.m_MaterialList.FindIndex(material => material.ItemInfo.uid == uid);
        Item_EnchantItem row = System.Array.Find(enchant.GetComponentsInChildren<Item_EnchantItem>(), r => r.ListIndx == index);
        // Sent through UICamera as a real click would be, so the row's own click handler decides
        // whether the material is taken.
        UICamera.Notify(row.gameObject, "OnClick", null);
    }

    [Fact]
    public void AReinforcedMaterialCountsItsExpTimesItsFactorSoNoMaterialIsAddedPastTheMaxLevel()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong target = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong first = HeldByServer.GiveItem(client, Doubling, ItemType.Weapon);
            ulong second = HeldByServer.GiveItem(client, Doubling, ItemType.Weapon);
            lock (client.Server.State.Gate)
            {
                // Both materials get 150 reinforce exp on the server before the load, so the
                // client reads them with it.
                HeldByServer.Current(client).FindItem(first).reinforce_exp = 150;
                HeldByServer.Current(client).FindItem(second).reinforce_exp = 150;
            }
            HeldByServer.LoadMyInfo(client);
            POPUP_enchant enchant = OpenEnchant(client, Own(target));

            // 10 + 150 x 2 = 310 exp reaches the weapon's last level (300): a second is not taken.
            PressMaterial(enchant, first);
            PressMaterial(enchant, second);
            Assert.Equal(new List<ulong> { first }, enchant.m_SelectMaterial.ConvertAll(material => material.uid));
        }
    }

    [Fact]
    public void MaterialStacksFillUpToTheCapAndASpendLargerThanAStackTakesFromTheNextStacks()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong part = HeldByServer.GiveItem(client, Stone, ItemType.Material, 100);
            HeldByServer.GiveItem(client, Stone, ItemType.Material, 50);
            HeldByServer.LoadMyInfo(client);
            // The second stack goes onto the first, which is not full.
            Assert.Equal(150, Own(part).count);
            Assert.Single(InventoryManager.instance.GetItemList(ItemCategory.Material));

            lock (client.Server.State.Gate)
                HeldByServer.Current(client).Inventory.RemoveAll(item => item.item_id == Stone);
            ulong first = HeldByServer.GiveItem(client, Stone, ItemType.Material, 9999);
            HeldByServer.GiveItem(client, Stone, ItemType.Material, 9999);
            // Three stacks of 9999 each: 29997 stones in total.
            HeldByServer.GiveItem(client, Stone, ItemType.Material, 9999);
            HeldByServer.LoadMyInfo(client);
            // POPUP_enchant's evolution spends more than two stacks hold.
            System.Threading.Tasks.Task spend = System.Threading.Tasks.Task.Run(() => InventoryManager.instance.DeleteMaterialItem(Own(first), 25000));
            Assert.True(spend.Wait(5000), "the spend did not end");
            // 25000 empties the first two stacks (19998) and takes the remaining 5002 from the
            // third: 9999 - 5002 = 4997, left as the only stack.
            Assert.Equal(4997, Assert.Single(InventoryManager.instance.GetItemList(ItemCategory.Material)).count);
        }
    }

    [Fact]
    public void EnchantingAnEquippedItemChangesTheCopyTheCharacterWears()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.Server.Catalog.Evolutions[Weapon] = Evolved;
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong target = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong fodder = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            // A single stone, the material the evolve below names.
            HeldByServer.GiveItem(client, Stone, ItemType.Material, 1);
            HeldByServer.LoadMyInfo(client);
            // After equipping, the item is read from the character, the copy it wears, not from
            // the inventory.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEquipItem(Own(target), ok, fail)));
            Item worn = GameGlobal.instance.userCharacter.GetItem(ItemType.Weapon);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReinforceItem(100, worn, new List<Item> { Own(fodder) }, ok, fail)));
            Assert.Equal(1, GameGlobal.instance.userCharacter.GetItem(ItemType.Weapon).reinforce_num);
            // before_Item holds the item as it was before the reinforce, still at 0.
            Assert.Equal(0, InventoryManager.instance.before_Item.reinforce_num);

            // Read again so the evolve is sent with the reinforced copy the character now wears.
            worn = GameGlobal.instance.userCharacter.GetItem(ItemType.Weapon);
            // The character's attack before the evolve; the evolved weapon must raise it.
            int attack = GameGlobal.instance.userCharacter.GS_Attack;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEvolutionItem(500, worn, Stone, ok, fail)));
            Assert.Equal(Evolved, GameGlobal.instance.userCharacter.GetItem(ItemType.Weapon).item_id);
            Assert.True(GameGlobal.instance.userCharacter.GS_Attack > attack);
        }
    }

    [Fact]
    public void ALockedMaterialOrAMissingEvolutionMaterialIsRefusedAndNothingIsPaid()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.Server.Catalog.Evolutions[Weapon] = Evolved;
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong target = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong fodder = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            HeldByServer.LoadMyInfo(client);
            // A copy of the fodder marked LOCKED, turned into the server's item message that the
            // lock request takes.
            ServerItem locking = new Item(Own(fodder)) { islock = ItemLockType.LOCKED }.GetMessageItem(new ServerItem());
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLockItem(locking, ok, fail)));
            // Gold is read after the lock, so only the two refused requests could change it.
            int gold = GameGlobal.instance.userWallet.Gold;

            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestReinforceItem(100, Own(target), new List<Item> { Own(fodder) }, ok, fail)));
            // This test gives no Stone, so the evolution material is missing and the request
            // fails.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestEvolutionItem(500, Own(target), Stone, ok, fail)));

            // A fresh load shows the server changed nothing: same gold, no reinforce, no
            // evolution, fodder still there.
            HeldByServer.LoadMyInfo(client);
            Assert.Equal(gold, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(0, Own(target).reinforce_num);
            Assert.Equal(Weapon, Own(target).item_id);
            Assert.NotNull(Own(fodder));
        }
    }

    [Fact]
    public void TheReevaluationCountIsResetWithACouponAndKeepingTheOldStatKeepsIt()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // One coupon in the starting wallet, for the count reset below.
            client.Server.Catalog.StartWallet[WalletType.SubChangeInitCoupon] = 1;
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong etched = GiveEtched(client);
            HeldByServer.LoadMyInfo(client);
            ItemData data = JSonDataManager.instance.GetItemData(Etched);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReevaluateItem(JSonDataManager.instance.GetReevaluateCost(data, ReevaluateType.REEVALUATE), (int)etched, 1, ReevaluateType.REEVALUATE, ok, fail)));
            // BEFORE_STAT keeps the old value, 7, yet the try is still counted.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReevaluateCooseItem((int)etched, QChooseReevaluateItem.ChooseStat.BEFORE_STAT, ok, fail)));
            Assert.Equal(7f, Own(etched).subStat1);
            Assert.Equal(1, Own(etched).reevaluateChangeCount);
            // Nothing waits for a choice any more.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestReevaluateCooseItem((int)etched, QChooseReevaluateItem.ChooseStat.AFTER_STAT, ok, fail)));

            // An upgrade: POPUP_enchant counts it on the returned item itself (ResultSetReEvaluateData).
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReevaluateItem(JSonDataManager.instance.GetReevaluateCost(data, ReevaluateType.REINFORCE_STAT), (int)etched, 1, ReevaluateType.REINFORCE_STAT, ok, fail)));
            Assert.Equal(0, InventoryManager.instance.reevaluateItemResult.after_reevaluate_item.reevaluate_reinforce_count);

            // The coupon price of resetting the change count, read from the game data.
            int coupons = JSonDataManager.instance.GetReevaluateInitCost(data, ReevaluateType.REEVALUATE);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReevaluateCountInit(ReevaluateType.REEVALUATE, coupons, (int)etched, ok, fail)));
            // The item returned by the reset shows the change count back at 0.
            Assert.Equal(0, InventoryManager.instance.reevaluateInitResult.init_item.reevaluate_change_count);
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestReevaluateCountInit(ReevaluateType.REEVALUATE, coupons, (int)etched, ok, fail)));

            HeldByServer.LoadMyInfo(client);
            Assert.Equal(0, Own(etched).reevaluateChangeCount);
            // The server counted the REINFORCE_STAT try even though the returned item showed 0.
            Assert.Equal(1, Own(etched).reevaluateReinforceCount);
            // The wallet ends at 1 - coupons, so only the first reset was charged.
            Assert.Equal(1 - coupons, GameGlobal.instance.userWallet.SubChangeInitCoupon.count);
        }
    }
}
