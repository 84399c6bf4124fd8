using System;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using ServerSynapse = dystopia.protocol.synapse.Synapse;
using SlotId = dystopia.protocol.constant.SynapseSlot;

// Synapse - equip, reinforce, evolve, buy a slot. UI_synapse's buttons send the requests
// for the synapse chosen (an element synapse always goes to the first slot); a slot is bought on
// POPUP_synapse, opened without its prefab.
public class SynapseTests
{
    const int Element = 501;
    /// <summary>
    /// Evolution material: with two held the evolution goes through and none is left afterwards,
    /// and with one it is refused and the one stays.
    /// </summary>
    const int Stone = 9001;

    /// <summary>Copies of a synapse the server holds for the tester (the copies are its reinforce material).</summary>
    static void GiveSynapse(ClientHarness client, int id, int count)
    {
        // The server's state is changed under its Gate lock, as is the removal in the selection
        // test. Each copy starts unequipped (DisableSynapse), and the client sees it only after
        // the next LoadMyInfo.
        lock (client.Server.State.Gate)
            HeldByServer.Current(client).Synapses.synapses.Add(new ServerSynapse { synapse_id = id, synapse_count = count, slot = SlotId.DisableSynapse });
    }

    static Synapse Held(int id)
    {
        // Searched afresh on each call, so after a reload the asserts read the new objects. Gives
        // null when no synapse with that id is held.
        return SynapseManager.instance.SynapseInventory.Find(s => s.id == id);
    }

    /// <summary>The slot sale of the SynapseSlot table's row, as the server sells it.</summary>
    static void SellSlots(ClientHarness client)
    {
        // Rows 1 to 3 of the table become the server's sales. The code treats openTime as days, so
        // openTime 7 gives Seconds = 7 * 86400 = 604800.
        for (int id = 1; id <= 3; id++)
        {
            SynapseSlotData data = JSonDataManager.instance.GetSynapseSlotData(id);
            client.Server.Catalog.SynapseSlots[id] = new SynapseSlotTable { Slot = data.slotPosition, Seconds = data.openTime * 86400 };
        }
    }

    /// <summary>POPUP_synapse's buy button under the row of a sale ("1day", "7day", "permanent").</summary>
    static void BuySlot(ClientHarness client, string row)
    {
        POPUP_synapse popup = new GameObject("POPUP_synapse").AddComponent<POPUP_synapse>();
        popup.Initialize(new PopupInfo { synapseData = new PopupInfo.PopupSynapse(SynapsePopupType.SlotPlus, SlotId.SynapseSlot_3) });
        // The condition is never true, so this just runs two frames and lets the popup finish
        // setting itself up before the button is pressed.
        client.Run(() => false, 2);
        GameObject button = new GameObject("btn_buy");
        // The buy button's parent is named after the sale row, which is how the summary says the
        // button sits under the row of a sale.
        button.transform.parent = new GameObject("grp_synapseslot_" + row).transform;
        popup.OnButton_btn_buy(button);
    }

    [Fact]
    public void EquipsReinforcesAndEvolvesASynapseAndBuysASlot()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            SellSlots(client);
            GiveSynapse(client, Element, 2);
            HeldByServer.GiveItem(client, Stone, ItemType.Material, 2);
            HeldByServer.LoadMyInfo(client);
            int gold = GameGlobal.instance.userWallet.Gold;

            // UI_synapse.OnButton_btn_equip: an element synapse goes to the first slot.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSynapseEquip(Held(Element), SlotId.SynapseSlot_1, dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseEquip, ok, fail)));
            // Slot[n - 1] holds SynapseSlot_n. This test uses index 0 for SynapseSlot_1, and the
            // other tests use index 2 for SynapseSlot_3 and index 3 for SynapseSlot_4.
            Assert.Equal(SlotId.SynapseSlot_1, Held(Element).ActiveSlotPosition);
            Assert.Equal(Element, SynapseManager.instance.Slot[0].equipSynapse.id);

            // The cost is read before the request so the expected gold uses the price of this
            // reinforcement, not a price read after it has taken effect.
            int reinforceCost = Held(Element).GetReinforceCost;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSynapseReinforce(Held(Element), ok, fail)));
            Assert.Equal(1, Held(Element).reinforceNum);
            // A running total: the evolution check below subtracts from the gold left after
            // reinforcing.
            gold -= reinforceCost;
            Assert.Equal(gold, GameGlobal.instance.userWallet.Gold);

            int evolutionCost = Held(Element).GetEvolutionCost;
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSynapseEvolution(Held(Element), ok, fail)));
            Assert.Equal(1, Held(Element).evolutionNum);
            Assert.Equal(gold - evolutionCost, GameGlobal.instance.userWallet.Gold);
            // What UI_synapse redraws after a result: the synapse's list row and the evolution material count.
            new GameObject("Item_synapse").AddComponent<Item_synapse>().SetItem(Held(Element));
            new GameObject("UI_synapse").AddComponent<UI_synapse>().SetMaterialCount();

            int cash = GameGlobal.instance.userWallet.Cash;
            Assert.False(SynapseManager.instance.Slot[2].isOpen);
            BuySlot(client, "permanent");
            Assert.True(client.Run(() => SynapseManager.instance.Slot[2].isOpen));
            Assert.True(SynapseManager.instance.Slot[2].is_period);
            // The purchase is paid in cash at the cost listed for row 3 of the client's
            // SynapseSlot table.
            Assert.Equal(cash - JSonDataManager.instance.GetSynapseSlotData(3).openCost[WalletType.Cash], GameGlobal.instance.userWallet.Cash);

            // Reloading from the server shows it kept everything: the stone is used up, the
            // evolution and the equip stay, and slot 3 is still open.
            HeldByServer.LoadMyInfo(client);
            Assert.Null(InventoryManager.instance.GetOwnItemInfoById(Stone));
            Assert.Equal(1, Held(Element).evolutionNum);
            Assert.Equal(SlotId.SynapseSlot_1, GameGlobal.instance.userCharacter.equipSynapses[0].ActiveSlotPosition);
            Assert.True(SynapseManager.instance.Slot[2].isOpen);
        }
    }

    [Fact]
    public void TheChosenSynapseStaysChosenWhenTheInventoryComesAgainWithoutAnother()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            GiveSynapse(client, Element, 1);
            GiveSynapse(client, 1, 1);
            HeldByServer.LoadMyInfo(client);
            // The chosen synapse is not the one about to be removed, so the reload below must keep
            // the choice rather than fall back to another synapse.
            SynapseManager.instance.SelectedSynapse = Held(1);

            lock (client.Server.State.Gate)
                HeldByServer.Current(client).Synapses.synapses.RemoveAll(s => s.synapse_id == Element);
            HeldByServer.LoadMyInfo(client);
            Assert.Equal(1, SynapseManager.instance.SelectedSynapse.id);
        }
    }

    [Fact]
    public void ASynapseGoesOnlyIntoAnOpenSlotAndComesOffAgain()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            SellSlots(client);
            GiveSynapse(client, Element, 1);
            HeldByServer.LoadMyInfo(client);

            // Slot 3 is not yet bought, so the request fails and the synapse stays unequipped.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestSynapseEquip(Held(Element), SlotId.SynapseSlot_3, dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseEquip, ok, fail)));
            Assert.Equal(SlotId.DisableSynapse, Held(Element).ActiveSlotPosition);

            BuySlot(client, "1day");
            Assert.True(client.Run(() => SynapseManager.instance.Slot[2].isOpen));
            Assert.False(SynapseManager.instance.Slot[2].is_period);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSynapseEquip(Held(Element), SlotId.SynapseSlot_3, dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseEquip, ok, fail)));
            Assert.Equal(Element, SynapseManager.instance.Slot[2].equipSynapse.id);

            // UI_synapse.OnButton_btn_equipcancel: the synapse's own slot.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSynapseEquip(Held(Element), Held(Element).ActiveSlotPosition, dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseClear, ok, fail)));
            Assert.Equal(SlotId.DisableSynapse, Held(Element).ActiveSlotPosition);
            Assert.Null(SynapseManager.instance.Slot[2].equipSynapse);
        }
    }

    [Fact]
    public void ATimedSlotsCountdownClosesTheSlotWhenItsTimeIsUpAndThenStops()
    {
        DateTimeOffset now = DateTimeOffset.UtcNow;
        ServerCatalog catalog = new ServerCatalog();
        // Only this one sale exists: row 1 opens slot 4 for a single day.
        catalog.SynapseSlots[1] = new SynapseSlotTable { Slot = SlotId.SynapseSlot_4, Seconds = 86400 };
        // The harness reads the server's clock through this closure, so reassigning now later
        // moves the server's time.
        using (ClientHarness client = new ClientHarness(catalog, () => now))
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            BuySlot(client, "1day");
            SynapseSlot slot = SynapseManager.instance.Slot[3];
            Assert.True(client.Run(() => slot.isOpen));
            // UI_synapse's slots (its prefab is art): the timed slot shows its countdown.
            GameObject root = new GameObject("UI_synapse");
            // Lays out the countdown label's path on the blank root so SetSlot can find it without
            // the prefab.
            Ranks.Child(root, "Camera/anchor_left/grp_synapseinfo/grp_slot/btn_bonus3/grp_dday/txt_dday");
            UI_synapse screen = root.AddComponent<UI_synapse>();
            screen.SetUIObject(root);
            screen.SetSlot();
            Assert.True(screen.IsCoroutineEx("SlotLeftTimeWriter"));

            // A day on; the client reads the server's time when it logs in.
            now = now.AddDays(1);
            // Logging in again is what gives the client the server's time, now a day later, so the
            // slot can close.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestLogin(dystopia.protocol.login.RegistType.IMEI, null, null, ok, fail)));
            Assert.True(client.Run(() => !slot.isOpen));
            // Two more seconds of the countdown (ten frames a second).
            client.Run(() => false, 20);
            Assert.False(screen.IsCoroutineEx("SlotLeftTimeWriter"));
        }
    }

    [Fact]
    public void ASlotBoughtForOneCharacterStaysClosedForAnother()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            SellSlots(client);
            HeldByServer.LoadMyInfo(client);
            BuySlot(client, "permanent");
            Assert.True(client.Run(() => SynapseManager.instance.Slot[2].isOpen));

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestAddNewCharacter(CharacterId.Blade, 2, ok, fail)));
            HeldByServer.LoadMyInfo(client);
            // Slots belong to the character: the new character sees slot 3 closed, and switching
            // back to character 1 shows it open again.
            Assert.False(SynapseManager.instance.Slot[2].isOpen);

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSelectCharacter(1, ok, fail)));
            HeldByServer.LoadMyInfo(client);
            Assert.True(SynapseManager.instance.Slot[2].isOpen);
        }
    }

    [Fact]
    public void AnEvolutionWithoutItsMaterialIsRefusedAndNothingIsPaid()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            GiveSynapse(client, Element, 1);
            HeldByServer.GiveItem(client, Stone, ItemType.Material, 1);
            HeldByServer.LoadMyInfo(client);
            int gold = GameGlobal.instance.userWallet.Gold;

            // The evolution needs more material than the single stone held, so the request is
            // refused.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestSynapseEvolution(Held(Element), ok, fail)));

            Assert.Equal(0, Held(Element).evolutionNum);
            HeldByServer.LoadMyInfo(client);
            // Both checks come after a reload, so they prove the server took neither gold nor the
            // stone.
            Assert.Equal(gold, GameGlobal.instance.userWallet.Gold);
            Assert.Equal(1, InventoryManager.instance.GetOwnItemInfoById(Stone).count);
        }
    }
}
