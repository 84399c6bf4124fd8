/*
 * Drives the character screens of a client harness logged in with a new Rogue: creating, entering
 * and deleting through UI_accountmanagement's buttons, then the same requests sent straight to
 * NetworkManager to check what the server refuses and what buying a slot costs. Each step is
 * confirmed by requesting my info and reading GameGlobal, whose userInfo, userCharacter, wallet
 * and character list the replies update. A last test, outside the harness, places two
 * CharacterPush bodies on the Player and Enemy layers and steps the engine to see which one moves.
 */
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;

// Manage characters - create, enter (select), delete, buy a slot. The account screen
// (UI_accountmanagement) is opened without its prefab: its buttons send the requests, the enter
// chain continues with my info as UI_accountmanagement.CompleteMyInfo does.
public class CharacterTests
{
    /// <summary>The account screen on a blank object; its Awake needs the scene's AccountCamera.</summary>
    static UI_accountmanagement OpenAccountScreen(ClientHarness client)
    {
        // Awake runs inside the AddComponent on the next line, so the camera has to exist before
        // it.
        new GameObject("AccountCamera").AddComponent<Camera>();
        UI_accountmanagement screen = new GameObject("UI_accountmanagement").AddComponent<UI_accountmanagement>();
        // The condition never holds, so this only pumps the harness until its limit of 2 runs out,
        // letting the screen's startup finish before any button is pressed.
        client.Run(() => false, 2);
        return screen;
    }

    /// <summary>A slot chosen in the list, as UI_accountmanagement.OnSelectSlotCallback sets it.</summary>
    static void SelectSlot(UI_accountmanagement screen, int slot)
    {
        // The global slot number and the screen's own index get the same value; the create, enter
        // and delete calls below each act on the slot chosen just before them.
        GameGlobal.instance.selectSlotNum = screen.cur_selectSlotIndex = slot;
    }

    [Fact]
    public void CreatesACharacterInAnEmptySlotEntersAnotherAndDeletesTheFirstOne()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            UI_accountmanagement screen = OpenAccountScreen(client);

            SelectSlot(screen, 2);
            screen.selectCharacterID = CharacterId.Blade;
            screen.OnButton_btn_create(null);
            // Creating a character also makes its slot the last played one, so waiting on
            // lastPlaySlotNum shows that the create reply has arrived.
            Assert.True(client.Run(() => GameGlobal.instance.userInfo.lastPlaySlotNum == 2));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestMyinfo(ok, fail)));
            Assert.Equal(CharacterId.Blade, GameGlobal.instance.userCharacter.id);
            Assert.Equal(2, GameGlobal.instance.userCharacter.slotNum);
            // Two characters now: the Rogue from login in slot 1 and the Blade in slot 2.
            Assert.Equal(2, GameGlobal.instance.GetOwnCharacterList().Count);

            SelectSlot(screen, 1);
            screen.OnButton_btn_enter(null);
            // Entering slot 1 switches back to the login's Rogue, which the my info refresh then
            // puts in userCharacter.
            Assert.True(client.Run(() => GameGlobal.instance.userInfo.lastPlaySlotNum == 1));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestMyinfo(ok, fail)));
            Assert.Equal(CharacterId.Rogue, GameGlobal.instance.userCharacter.id);

            // The list the prefab would have built; the delete's success handler edits it.
            screen.m_dicSlotInfo = new System.Collections.Generic.Dictionary<int, CharacterSlotInfo>();
            // Slot 2 holds the Blade, no longer in play after the enter above; the next test shows
            // that deleting the character in play is refused.
            SelectSlot(screen, 2);
            screen.DeleteCharacter();
            // Waits for the delete reply to drop the local list to one entry, then my info
            // confirms the server agrees and that the Rogue is the one left.
            Assert.True(client.Run(() => GameGlobal.instance.GetOwnCharacterList().Count == 1));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestMyinfo(ok, fail)));
            Assert.Single(GameGlobal.instance.GetOwnCharacterList());
            Assert.Equal(CharacterId.Rogue, GameGlobal.instance.GetOwnCharacter(0).character.character_id);
        }
    }

    [Fact]
    public void TheCharacterInPlayCannotBeDeletedNorASlotNotYetBoughtFilled()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            // The Blade is added by sending the request directly, without the screen.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestAddNewCharacter(CharacterId.Blade, 2, ok, fail)));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestMyinfo(ok, fail)));

            // The character in play is whichever slot userCharacter holds after the my info
            // refresh.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestDeleteCharacter(GameGlobal.instance.userCharacter.slotNum, ok, fail)));
            // Slot 3 is past the two slots a new account opens (openSlotCount is 2 in the next
            // test).
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestAddNewCharacter(CharacterId.Tank, 3, ok, fail)));

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestMyinfo(ok, fail)));
            // Neither refused request changed the server's list: still the Rogue and the Blade.
            Assert.Equal(2, GameGlobal.instance.GetOwnCharacterList().Count);
        }
    }

    [Fact]
    public void BuyingTheLockedSlotPaysThePriceShownAndOpensItForANewCharacter()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            Assert.Equal(2, GameGlobal.instance.userInfo.openSlotCount);
            int cash = GameGlobal.instance.userWallet.Cash;

            // Item_account_characterlist.UnLockSlot: the Slot row at openSlotCount - 2.
            int price = JSonDataManager.instance.GetSlotData(GameGlobal.instance.userInfo.openSlotCount - 2).slotCost[WalletType.Cash];
            // The slot index sent is the same openSlotCount - 2 used for the price: with 2 open
            // slots it is 0, and afterwards openSlotCount reads 3.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestBuyCharacterSlot(GameGlobal.instance.userInfo.openSlotCount - 2, ok, fail)));

            Assert.Equal(3, GameGlobal.instance.userInfo.openSlotCount);
            Assert.Equal(cash - price, GameGlobal.instance.userWallet.Cash);
            // Slot 3, refused in the previous test, now accepts a character.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestAddNewCharacter(CharacterId.Tank, 3, ok, fail)));
        }
    }

    [Fact]
    public void ASlotTheWalletCannotPayForStaysLockedAndTheWalletIsStillApplied()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.StartWallet[WalletType.Cash] = 30;
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter(CharacterId.Rogue);
            // The client's copy is raised to 5000 while the server holds only 30 for the purchase.
            GameGlobal.instance.userWallet.Cash = 5000;

            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestBuyCharacterSlot(0, ok, fail)));

            Assert.Equal(2, GameGlobal.instance.userInfo.openSlotCount);
            Assert.Equal(30, GameGlobal.instance.userWallet.Cash);
            // The locked slot's add button, with the gems short: the prompt that offers the shop.
            new GameObject("Item_account_characterlist").AddComponent<Item_account_characterlist>().OnButton_btn_add(null);
        }
    }

    /// <summary>A body in the fight as CharacterPush needs it, on the player's or the enemies' layer.</summary>
    static GameObject Body(string layer, float mass, Vector3 position)
    {
        GameObject body = new GameObject(layer);
        // NameToLayer turns the layer name into its index; the summary's player or enemy side is
        // decided by this layer.
        body.layer = LayerMask.NameToLayer(layer);
        body.transform.position = position;
        body.AddComponent<CharacterController>();
        body.AddComponent<Rigidbody>();
        // The mass decides which body gives way: here the player is 3 and the enemy 1.
        body.AddComponent<CharacterPush>().mass = mass;
        return body;
    }

    [Fact]
    public void WhenAPlayerAndALighterEnemyOverlapTheEnemyIsPushedAwayAndThePlayerStays()
    {
        GameObject player = Body("Player", 3f, Vector3.zero);
        GameObject enemy = Body("Enemy", 1f, new Vector3(1f, 0f, 0f));

        // Each side's trigger tells it of the other, as the engine does.
        player.GetComponent<CharacterPush>().SendMessage("OnTriggerEnter", enemy.GetComponent<CharacterController>());
        enemy.GetComponent<CharacterPush>().SendMessage("OnTriggerEnter", player.GetComponent<CharacterController>());
        // Ten frames give the push time to act on an enemy that starts 1 unit away on x.
        for (int i = 0; i < 10; i++)
            Engine.Frame();

        // The heavier player keeps exactly its start position.
        Assert.Equal(Vector3.zero, player.transform.position);
        // The enemy must end more than 0.1 past its start at x = 1, moved away from the player.
        Assert.True(enemy.transform.position.x > 1.1f, "enemy at " + enemy.transform.position.x);
        // No ClientHarness is disposed in this test, so the engine state it built is reset by
        // hand.
        Engine.Reset();
    }
}
