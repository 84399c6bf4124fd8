/*
 * Defines a protobuf-net message pair: a required PACKETRESULT and an optional nested ChatInfo
 * record holding a name, an address, a port and a channel. The outer type writes result at tag 1
 * and, only when it is not null, chatInfo at tag 2 as a length-prefixed sub-message. ChatInfo
 * numbers its four fields 1 to 4 in its own tag space, so they do not clash with the outer tags.
 * Both types keep fields with undeclared tags in an extension object, so those fields are written
 * back out when the object is serialized again.
 */
namespace dystopia.protocol.chat {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RChatInfo")]
  public class RChatInfo : global::ProtoBuf.IExtensible
  {
    public RChatInfo() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    /// <summary>
    /// IsRequired makes result go out on every serialization, even when it holds the enum's zero
    /// value; the optional members are skipped when they hold their defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Starts as null and is left off the wire while null, so a received message without tag 2
    /// leaves this null and readers must check it before touching chatName or chatPort.
    /// </summary>
    private dystopia.protocol.chat.RChatInfo.ChatInfo _chatInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.chat.RChatInfo.ChatInfo chatInfo
    {
      get { return _chatInfo; }
      set { _chatInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Hands protobuf-net a store, created only when it is first needed, for fields whose tags this
    /// contract does not declare, so they survive a read-then-write round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatInfo")]
    public class ChatInfo : global::ProtoBuf.IExtensible
    {
      public ChatInfo() {}
      
      private string _chatName = @"";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(@"")]
      public string chatName
      {
        get { return _chatName; }
        set { _chatName = value; }
      }
      private string _chatAddr = @"";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatAddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(@"")]
      public string chatAddr
      {
        get { return _chatAddr; }
        set { _chatAddr = value; }
      }
      private int _chatPort = default(int);
      /// <summary>
      /// Written as a plain varint: a port of 7777 takes two bytes after the tag, and 0 is not
      /// written at all because it equals the declared default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chatPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int chatPort
      {
        get { return _chatPort; }
        set { _chatPort = value; }
      }
      private int _channel = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int channel
      {
      get { return _channel; }
      set { _channel = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
}
