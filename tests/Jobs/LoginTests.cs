using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.login;

// Job 2: log in as guest, create an account and its first character.
public class LoginTests
{
    [Fact]
    public void GuestCreatesAnAccountAndACharacterAndTheLoginChainFillsGameGlobal()
    {
        using (ClientHarness client = new ClientHarness())
        {
            client.LogInWithNewCharacter(CharacterId.Blade, "newguest");

            Assert.Equal("newguest", GameGlobal.instance.userInfo.nickName);
            Assert.Equal(CharacterId.Blade, GameGlobal.instance.GetCurrentCharacterInfo().id);
        }
    }
}
