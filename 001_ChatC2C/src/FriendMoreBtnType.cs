/// <summary>
/// The button of the friend popup: delete a friend, ask to be friends, or none.
/// </summary>
public enum FriendMoreBtnType
{
    Disable,
    Delete,
    Demand,
}
