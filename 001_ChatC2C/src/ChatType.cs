/// <summary>
/// A chat message to the whole channel or a whisper to one user; sent as its number.
/// </summary>
public enum ChatType
{
    ChatType_General = 0,
    ChatType_Direct,
}
