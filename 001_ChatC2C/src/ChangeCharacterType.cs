/// <summary>
/// The characters UI_CharacterChange steps through in order, up to MaxChange.
/// </summary>
public enum ChangeCharacterType
{
    rogue_v1 = 0,
    Grp_1,
    MaxChange,
}
