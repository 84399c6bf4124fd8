/*
 * Plain data carriers for chat: ChatMsgInfo pairs a display type with message text, and
 * ChatMessageParameter bundles the chat type, sender and receiver host IDs, nicknames and message.
 */
using UnityEngine;

public struct ChatMsgInfo
{
    public ChatShowType MsgType;
    public string Msg;

    public ChatMsgInfo(ChatShowType msgtype, string msg)
    {
        MsgType = msgtype;
        Msg = msg;
    }
}

public class ChatMessageParameter
{
    public ChatType m_chatType;
    public Nettention.Proud.HostID m_fromServerHostID;
    public Nettention.Proud.HostID m_toServerHostID;
    public string m_chatMessage = string.Empty;
    public string m_fromNickname = string.Empty;
    public string m_toNickname = string.Empty;
}
