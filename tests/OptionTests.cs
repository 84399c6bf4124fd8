using System.Collections.Generic;
using System.Reflection;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.login;

// Options: graphics, sound, downloads, logout, account linking. The popup's prefab is art:
// the tests put POPUP_option on a blank object and call its handlers; a button handler gets a
// button object under the group name it looks at.
public class OptionTests
{
    [Fact]
    public void GraphicsSoundAndScreenChoicesAreSavedAndAFacebookSignInThatIsCancelledLinksNothing()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            POPUP_option option = OpenOption();

            // The screen toggle's first call comes from setting up the tab, and arms every toggle.
            option.OnToggle_chb_on(null);
            option.OnToggle_chb_midium(null);
            Assert.Equal((int)GraphicOption.Midium, PlayerPrefsManager.instance.GetGraphicOptPlayerPrefs());
            Assert.Equal((int)GraphicOption.Midium, GameGlobal.instance.currentQuality);
            Assert.Equal(45, Application.targetFrameRate);
            option.OnToggle_chb_off(null);
            Assert.False(PlayerPrefsManager.instance.GetScreenStayPlayerPrefs());
            Assert.Equal(SleepTimeout.SystemSetting, Screen.sleepTimeout);

            // The sound tab's slider (a widget of the prefab) moved to 30%.
            UISlider bgm = new GameObject("grp_bgm_pb").AddComponent<UISlider>();
            bgm.value = 0.3f;
            typeof(POPUP_option).GetField("slider_BGM", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(option, bgm);
            option.ChangeDragBGMCallback();
            Assert.Equal(0.3f, PlayerPrefsManager.instance.GetBGMPlayerPrefs());

            option.OnButton_btn_facebook(Button("grp_connect", "btn_facebook"));
            Assert.Equal(RegistType.IMEI, GameGlobal.instance.RegType);
            Assert.False(SocialManager.instance.IsAbleLoginToFBID());
            lock (client.Server.State.Gate)
                Assert.Single(client.Server.State.FindByNickname("tester").Logins);
        }
    }

    [Fact]
    public void AFacebookIdIsLinkedToThisAccountOnlyWhenNoOtherAccountHasIt()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            Account mine, other;
            lock (client.Server.State.Gate)
            {
                mine = client.Server.State.FindByNickname("tester");
                other = client.Server.State.CreateAccount("other");
                client.Server.State.AddLogin(other, RegistType.Facebook, "fb-taken");
            }
            POPUP_option option = OpenOption();
            option.OnButton_btn_facebook(Button("grp_connect", "btn_facebook"));

            option.CallbackLogin(SignedIn("fb-taken"));
            Assert.True(client.Run(() => GameGlobal.instance.RegType == RegistType.IMEI));
            Assert.False(SocialManager.instance.IsAbleLoginToFBID());

            option.CallbackLogin(SignedIn("fb-free"));
            Assert.True(client.Run(() => { lock (client.Server.State.Gate) return client.Server.State.FindByLogin(RegistType.Facebook, "fb-free") == mine; }));
            lock (client.Server.State.Gate)
                Assert.Same(other, client.Server.State.FindByLogin(RegistType.Facebook, "fb-taken"));
        }
    }

    // Loading another game by its Facebook id leaves this one for the login screen, which logs in
    // to that account.
    [Fact]
    public void LoadingTheGameOfAFacebookIdLogsOutAndLogsInToThatAccount()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter();
            Account other;
            lock (client.Server.State.Gate)
            {
                other = client.Server.State.CreateAccount("other");
                client.Server.State.AddLogin(other, RegistType.Facebook, "fb-other");
            }
            POPUP_option option = OpenOption();
            option.OnButton_btn_facebook(Button("pnl_account", "btn_facebook"));
            Assert.Equal(AuthRequestType.GameLoad, option.m_AuthRequsetType);
            // The id this game already plays on only gets the "already playing" popup.
            GameGlobal.instance.SocialID = "fb-mine";
            option.CallbackLogin(SignedIn("fb-mine"));

            Answered answered = new Answered();
            NetworkManager.instance.m_PacketViewer.RegisterObserver(answered);
            option.CallbackLogin(SignedIn("fb-other"));
            Assert.True(client.Run(() => answered.Names.Contains("QIsRegistered")));
            // QIsRegistered found the account: its load popup's OK (the popup's prefab is art).
            option.LoadBySocialAccout();
            Assert.True(client.Run(() => Object.FindObjectOfType<UI_login>() != null));
            Assert.Equal(LoginType.GameLoadByAccount, GameGlobal.instance.LoginType);

            // As UI_login.Start ends for a game loaded by account.
            CoroutineEx.StartCoroutineEx(Object.FindObjectOfType<UI_login>(), "IsPossibleLogin");
            Assert.True(client.Run(() => GameGlobal.instance.userInfo.UID == other.Uid));
        }
    }

    private sealed class Answered : IPacketObserver
    {
        public readonly List<string> Names = new List<string>();

        public override void OnRecieveSuccess(string packetName)
        {
            Names.Add(packetName);
        }
    }

    private static POPUP_option OpenOption()
    {
        POPUP_option option = new GameObject("POPUP_option").AddComponent<POPUP_option>();
        PopupInfo info = new PopupInfo();
        info.popupType = PopupTypes.Custom;
        info.popupName = "option";
        option.Initialize(info);
        return option;
    }

    private static GameObject Button(string group, string name)
    {
        GameObject button = new GameObject(name);
        GameObject parent = new GameObject("grp_facebook");
        button.transform.SetParent(parent.transform);
        parent.transform.SetParent(new GameObject(group).transform);
        return button;
    }

    // What SocialManager.FBLoginCallback does with a sign-in the SDK grants (the sign-in stand-in
    // grants none), and the result it hands on.
    private static object[] SignedIn(string facebookId)
    {
        PlayerPrefsManager.instance.SetSocialAccountPlayerPrefs((int)AccountSocialType.Facebook, facebookId);
        GameGlobal.instance.RegType = RegistType.Facebook;
        return new object[] { AccountSocialType.Facebook, facebookId };
    }
}
