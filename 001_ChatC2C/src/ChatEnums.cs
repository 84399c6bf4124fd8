/// <summary>
/// The chat tabs. ChatNetworkMgr keeps a message list for each of the values 1 to 3.
/// </summary>
public enum ChattingCategory
{
    None = 0,
    Total = 1,
    Whisper = 2,
    Notice = 3,
}

/// <summary>
/// How a chat line is shown: a normal line, a notice, or a whisper sent to or received from
/// someone.
/// </summary>
public enum ChatShowType
{
    Normal,
    Notice,
    To,
    From,
}
