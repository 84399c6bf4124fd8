/// <summary>
/// The social account linked to the game. The number is stored in PlayerPrefs ("socialType"), and
/// PlayerPrefsManager takes 1 for Facebook.
/// </summary>
public enum AccountSocialType
{
    None = 0,
    Facebook = 1,
}
