using System.Reflection;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.login;

// Log in as guest, create an account and its first character. The screens' prefabs are
// art: the tests call the screens' own methods, and where a method needs a widget of its prefab,
// the request it makes with the arguments it builds.
public class LoginTests
{
    [Fact]
    public void ANewGuestCreatesAnAccountAndItsFirstCharacterAndGoesOnToTheActTutorial()
    {
        using (ClientHarness client = new ClientHarness())
        {
            UI_login login = client.OpenLogin();
            // ispossible: this device has no account yet; the popup's OK goes to account creation.
            login.OnButton_btn_guest(null);
            Assert.False(PlayerPrefsManager.instance.HasGuestID());
            typeof(UI_login).GetMethod("LoadSceneAccountCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null);
            Assert.True(client.Run(() => Object.FindObjectOfType<UI_accountcreate>() != null));
            Assert.Equal(AccountStatus.AccountCreate, GameGlobal.instance.accountStatus);
            UI_accountcreate create = Object.FindObjectOfType<UI_accountcreate>();
            // Its Awake picks slot 1 for a first character, but stops before at the scene's camera.
            GameGlobal.instance.selectSlotNum = 1;

            // OnButton_btn_ok: the nickname from its input field.
            NetworkManager.instance.RequestGenerateAccount(GameGlobal.instance.RegType, "newguest", create.OnSuccessCreateAccount);
            Assert.True(client.Run(() => GameGlobal.instance.accountStatus == AccountStatus.Select));
            Assert.True(PlayerPrefsManager.instance.HasGuestID());

            create.selectCharacterID = CharacterId.Blade;
            create.OnButton_btn_create(null);
            Assert.True(client.Run(() => GameGlobal.instance.userInfo.lastPlaySlotNum == 1));
            // OnSuccessEnterCharacter asks for my info once its buttons' tweens have run.
            NetworkManager.instance.RequestMyinfo(create.CompleteMyInfo);
            Assert.True(client.Run(() => SceneLoadingManager.m_CurrentSceneName == GameScene.InGame));

            Assert.Equal("newguest", GameGlobal.instance.userInfo.nickName);
            Assert.Equal(CharacterId.Blade, GameGlobal.instance.GetCurrentCharacterInfo().id);
            Assert.Equal(GamePlayMode.Tutorial, GameGlobal.instance.curSelectPlayMode);
            Assert.True(ChatNetworkMgr.instance.isConnected);
        }
    }

    // RequestLogin then RequestMyinfo, as UI_login makes them for a guest who has an account.
    [Fact]
    public void AReturningGuestLogsInFromTheLoginScreenAndTheRepliesLandInGameGlobal()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Rogue, "returning");
            ulong uid;
            lock (client.Server.State.Gate)
                uid = client.Server.State.FindByNickname("returning").Uid;
            client.Restart();
            Assert.NotEqual(uid, GameGlobal.instance.userInfo.UID);

            client.OpenLogin().OnButton_btn_guest(null);
            Assert.True(client.Run(() => ChatNetworkMgr.instance.isConnected));

            Assert.Equal(uid, GameGlobal.instance.userInfo.UID);
            Assert.False(GameGlobal.instance.userInfo.IsFirstLogin);
            Assert.Equal("returning", GameGlobal.instance.userInfo.nickName);
            Assert.Equal(CharacterId.Rogue, GameGlobal.instance.GetCurrentCharacterInfo().id);
            Assert.Single(GameGlobal.instance.GetOwnCharacterList());
        }
    }

    [Fact]
    public void AGuestWhoseAccountHasNoCharacterYetIsSentToCharacterCreation()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.Dispatched();
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestGenerateAccount(RegistType.IMEI, "nochar", ok, fail)));
            client.Restart();

            client.OpenLogin().OnButton_btn_guest(null);
            Assert.True(client.Run(() => Object.FindObjectOfType<UI_accountcreate>() != null));

            Assert.True(GameGlobal.instance.userInfo.IsFirstLogin);
            Assert.Equal(AccountStatus.Select, GameGlobal.instance.accountStatus);
        }
    }

    [Fact]
    public void ATakenNicknameMakesNoAccountAndTheDeviceKeepsNoGuestId()
    {
        using (ClientHarness client = new ClientHarness())
        {
            lock (client.Server.State.Gate)
                client.Server.State.CreateAccount("taken");
            client.Dispatched();

            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestGenerateAccount(RegistType.IMEI, "taken", ok, fail)));
            Assert.False(PlayerPrefsManager.instance.HasGuestID());
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestGenerateAccount(RegistType.IMEI, "untaken", ok, fail)));
            Assert.True(PlayerPrefsManager.instance.HasGuestID());
        }
    }

    // OnButton_btn_ok refuses a nickname with anything but ASCII letters and digits.
    [Fact]
    public void ANicknameOfAnythingButLettersAndDigitsIsRefused()
    {
        using (ClientHarness client = new ClientHarness())
        {
            UI_accountcreate create = new GameObject("UI_accountcreate").AddComponent<UI_accountcreate>();

            Assert.False(create.CheckString("Guest2024"));
            Assert.True(create.CheckString("guest_1"));
            Assert.True(create.CheckString("게스트"));
        }
    }
}
