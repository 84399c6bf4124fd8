/// <summary>
/// The state of a character slot on the account screens: a character in it, empty, locked
/// (to be bought) or not usable.
/// </summary>
public enum SlotState
{
    Empty,
    Used,
    Lock,
    Disable,
}
