/// <summary>
/// Which step of the account screens the player is at: making the account, choosing a character,
/// making a character, or managing the characters.
/// </summary>
public enum AccountStatus
{
    AccountCreate,
    Select,
    CharacterCreate,
    Management,
}
