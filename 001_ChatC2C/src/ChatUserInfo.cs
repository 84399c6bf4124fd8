/// <summary>
/// A chat user that ChatNetworkMgr keeps by name.
/// </summary>
public class ChatUserInfo
{
}
