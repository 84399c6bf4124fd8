using System.Collections.Generic;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using ServerItem = dystopia.protocol.item.Item;
using ServerSkill = dystopia.protocol.character.Skill;

/// <summary>
/// What the game server holds for the logged-in tester: items and synapses are put in its state
/// (as the server hands them out), and my info brings them to the client as it does at login.
/// </summary>
static class HeldByServer
{
    /// <summary>
    /// Finds the account by the nickname "tester", so GiveItem only reaches the character when the
    /// test logged in under that name; the tests here rely on it being the login's default.
    /// </summary>
    public static CharacterState Current(ClientHarness client)
    {
        return client.Server.State.FindByNickname("tester").Current;
    }

    public static ulong GiveItem(ClientHarness client, int itemId, ItemType type, int count = 1)
    {
        // The new uid is drawn and the item stored within one hold of the Gate lock, so other
        // holders of the lock never see the uid without its item.
        lock (client.Server.State.Gate)
        {
            ServerItem item = new ServerItem();
            item.itemuid = client.Server.State.NewItemUid();
            item.item_id = itemId;
            item.item_type = type;
            item.item_count = count;
            // Stored as not equipped, so after my info the item shows up in InventoryManager's own
            // list rather than on the character.
            item.status = ItemType.NotEquipped;
            Current(client).Inventory.Add(item);
            // The tests hold on to this uid to find the item on the client after LoadMyInfo.
            return item.itemuid;
        }
    }

    /// <summary>
    /// The server's starting skills for a kind of character: the shipped SkillTree rows that cost
    /// no points.
    /// </summary>
    public static void KnowFreeSkills(ClientHarness client, CharacterId character)
    {
        List<ServerSkill> free = new List<ServerSkill>();
        foreach (SkillTreeData data in JSonDataManager.instance.GetCharacterSkillTreeAllData(character).Values)
        {
            // Only rows that cost no skill points are starting skills; rows with any cost are left
            // out.
            if (data.skillPoint == 0)
                free.Add(new ServerSkill { skill_id = data.skillId, skill_category = data.skillCategory });
        }
        // Setting the entry by key replaces any list given earlier for the same character.
        client.Server.Catalog.StartSkills[character] = free;
    }

    public static void LoadMyInfo(ClientHarness client)
    {
        // The client sees nothing seeded on the server until this request succeeds; Request
        // returns false when the fail callback is taken.
        Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestMyinfo(ok, fail)));
    }
}

// Inventory - equip, unequip, lock, sell, extend. UI_inventory is opened without its
// prefab: a list row is picked and equipped through it; the rest goes through the requests its
// buttons and popups (Popup_inventory for a material stack) make.
public class InventoryTests
{
    const int Weapon = 110;
    const int Stone = 9001;

    [Fact]
    public void EquipsUnequipsLocksSellsAndExtendsTheInventory()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // The server pays from its own catalog, so the price is copied from the client's item
            // data to make both sides agree on the gold gained.
            client.Server.Catalog.SellPrices[Stone] = JSonDataManager.instance.GetItemData(Stone).sellPrice;
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong weapon = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong stones = HeldByServer.GiveItem(client, Stone, ItemType.Material, 5);
            HeldByServer.LoadMyInfo(client);
            // The five stones are one stack, so two items are counted, not six.
            Assert.Equal(2, InventoryManager.instance.GetOwnItemCount());

            UI_inventory screen = new GameObject("UI_inventory").AddComponent<UI_inventory>();
            // The wait condition never holds; the loop only lets the new component start up before
            // its list is built.
            client.Run(() => false, 2);
            screen.OwnListSet();
            // Picks the first row that OwnListSet built; the detail equip button then acts on that
            // pick.
            screen.ItemClickCallback(0);
            screen.OnButton_btn_detailequip(null);
            Assert.True(client.Run(() => InventoryManager.instance.GetEquipItemByType(ItemType.Weapon) != null));
            Assert.Equal(weapon, GameGlobal.instance.userCharacter.GetItem(ItemType.Weapon).uid);
            // An equipped item leaves the own list, so looking it up by uid gives null.
            Assert.Null(InventoryManager.instance.GetOwnItemInfo(weapon));

            Item equipped = InventoryManager.instance.GetEquipItemByType(ItemType.Weapon);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestReleaseEquipItem(equipped, ok, fail)));
            Assert.Empty(GameGlobal.instance.userCharacter.equipItems);
            Assert.NotNull(InventoryManager.instance.GetOwnItemInfo(weapon));

            // UI_inventory.OnButton_btn_lock: the lock is flipped on the item, then sent.
            Item held = InventoryManager.instance.GetOwnItemInfo(weapon);
            // A copy carries the flipped lock, so the held item stays unlocked until the server's
            // reply updates it, as checked below.
            ServerItem locking = new Item(held) { islock = ItemLockType.LOCKED }.GetMessageItem(new ServerItem());
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLockItem(locking, ok, fail)));
            Assert.Equal(ItemLockType.LOCKED, InventoryManager.instance.GetOwnItemInfo(weapon).islock);

            // Popup_inventory.OnButton_btn_ok: two of the five stones.
            int gold = GameGlobal.instance.userWallet.Gold;
            // Selling 2 of 5 leaves 3 in the stack, which the reload below checks; gold should
            // rise by 2 × the sell price.
            Item sold = new Item(InventoryManager.instance.GetOwnItemInfo(stones)) { count = 2 };
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSellItems(new List<Item> { sold }, ok, fail)));
            Assert.Equal(gold + 2 * client.Server.Catalog.SellPrices[Stone], GameGlobal.instance.userWallet.Gold);

            int cash = GameGlobal.instance.userWallet.Cash;
            // Read before the request because InvenExtendedId + 1 is the step this request buys.
            InventoryData step = JSonDataManager.instance.GetInvenExtendData(InventoryManager.instance.InvenExtendedId + 1);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestInventoryExtended(ok, fail)));
            Assert.Equal(cash - step.ExtendedCost, GameGlobal.instance.userWallet.Cash);

            HeldByServer.LoadMyInfo(client);
            Assert.Equal(3, InventoryManager.instance.GetOwnItemInfo(stones).count);
            Assert.Equal(ItemLockType.LOCKED, InventoryManager.instance.GetOwnItemInfo(weapon).islock);
            // 30 is the starting slot count; one extension adds its step's slots, e.g. 30 + 10 =
            // 40 for a step of 10.
            Assert.Equal(30 + step.AddSlotCount, InventoryManager.instance.InvenSlotCount);
        }
    }

    [Fact]
    public void EquippingASecondWeaponPutsTheFirstBackInTheInventory()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong first = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong second = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            HeldByServer.LoadMyInfo(client);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEquipItem(InventoryManager.instance.GetOwnItemInfo(first), ok, fail)));
            // Equipping a second weapon on the same slot swaps it with the first instead of adding
            // a second equipped item.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEquipItem(InventoryManager.instance.GetOwnItemInfo(second), ok, fail)));

            Assert.Single(GameGlobal.instance.userCharacter.equipItems);
            Assert.Equal(second, GameGlobal.instance.userCharacter.equipItems[0].uid);
            Assert.NotNull(InventoryManager.instance.GetOwnItemInfo(first));
            Assert.Null(InventoryManager.instance.GetOwnItemInfo(second));
            // Only one weapon is left in the main equipment list, the first, back from the slot.
            Assert.Single(InventoryManager.instance.GetItemList(ItemCategory.MainEquipment));
        }
    }

    [Fact]
    public void ALockedOrEquippedItemIsNotSoldAndTheWalletStays()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.Server.Catalog.SellPrices[Weapon] = JSonDataManager.instance.GetItemData(Weapon).sellPrice;
            client.LogInWithNewCharacter(CharacterId.Rogue);
            ulong locked = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            ulong equipped = HeldByServer.GiveItem(client, Weapon, ItemType.Weapon);
            HeldByServer.LoadMyInfo(client);
            ServerItem locking = new Item(InventoryManager.instance.GetOwnItemInfo(locked)) { islock = ItemLockType.LOCKED }.GetMessageItem(new ServerItem());
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLockItem(locking, ok, fail)));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestEquipItem(InventoryManager.instance.GetOwnItemInfo(equipped), ok, fail)));
            int gold = GameGlobal.instance.userWallet.Gold;

            // A locked item's sale fails, so Request returns false.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestSellItems(new List<Item> { InventoryManager.instance.GetOwnItemInfo(locked) }, ok, fail)));
            // The equipped weapon is not in the own list; the sale is tried with the character's
            // own item and is refused.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestSellItems(new List<Item> { GameGlobal.instance.userCharacter.GetItem(ItemType.Weapon) }, ok, fail)));

            Assert.Equal(gold, GameGlobal.instance.userWallet.Gold);
            HeldByServer.LoadMyInfo(client);
            Assert.NotNull(InventoryManager.instance.GetOwnItemInfo(locked));
            Assert.Equal(equipped, GameGlobal.instance.userCharacter.GetItem(ItemType.Weapon).uid);
        }
    }

    [Fact]
    public void TheInventoryExtendsStepByStepUpToTheLastStepOfTheData()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            int expected = 30;
            // Each pass buys the next step and adds its slots to the expected count, until the
            // data has no further step.
            while (InventoryManager.instance.IsNextInvenExtended)
            {
                expected += JSonDataManager.instance.GetInvenExtendData(InventoryManager.instance.InvenExtendedId + 1).ExtendedAddCount;
                Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestInventoryExtended(ok, fail)));
                // UI_inventory.InventoryExtendedSuccessCallback
                InventoryManager.instance.SetInvenExtendedCount(InventoryManager.instance.InvenExtendedId + 1);
            }

            Assert.Equal(InventoryManager.instance.MaxExtendid, InventoryManager.instance.InvenExtendedId);
            HeldByServer.LoadMyInfo(client);
            // The server's slot count after reload must equal 30 plus every step's added count
            // summed in the loop.
            Assert.Equal(expected, InventoryManager.instance.InvenSlotCount);
            Assert.False(InventoryManager.instance.IsNextInvenExtended);
        }
    }
}
