/*
 * Protobuf-net message contracts for friend lookups and friend requests. Each Q class is a request
 * and the R class of the same name is its reply. Every field carries a tag number that is its key
 * on the wire, so a tag must never change or be reused once clients and server share it. Every
 * reply puts a required PACKETRESULT under tag 1, and any list under tag 2. Each class keeps an
 * extension object, so fields whose tags it does not know are carried through instead of being
 * dropped.
 */
namespace dystopia.protocol.friend {
  /// <summary>
  /// Asks for the characters of the user in useruid.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QDetailInfo")]
  public class QDetailInfo : global::ProtoBuf.IExtensible
  {
    public QDetailInfo() {}
    
    /// <summary>
    /// With DefaultValue set to 0, protobuf-net leaves the field out when it is 0, and a reader
    /// gets 0 when the field is absent, so "no user" and "sent 0" look the same. Worked example:
    /// useruid 300 is written as key byte 0x08 (tag 1 shifted left three, wire type 0 varint), then
    /// 0xAC 0x02 (the low seven bits 0x2C with the continuation bit set, then 0x02).
    /// </summary>
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
  
    /// <summary>
    /// Holds the raw bytes of any tags this class lacks, so a reply from a newer schema can be read
    /// and written again without losing them; GetExtensionObject creates the holder only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to QDetailInfo with the user's characters.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RDetailInfo")]
  public class RDetailInfo : global::ProtoBuf.IExtensible
  {
    public RDetailInfo() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    /// <summary>
    /// IsRequired makes protobuf-net write the result even when it holds the enum's zero value,
    /// unlike the optional fields, so a reply on the wire always holds its code.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// The list is readonly and has no setter: protobuf-net fills it by calling Add for each tag 2
    /// entry it reads, so a new reply starts with an empty list rather than null. Each Character
    /// goes on the wire as its own length-prefixed nested message under tag 2, so three characters
    /// make three tag 2 records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.character.Character> _character = new global::System.Collections.Generic.List<dystopia.protocol.character.Character>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.character.Character> character
    {
      get { return _character; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no fields. Asks for the caller's friendliness list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendlinessList")]
  public class QFriendlinessList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no members, an instance serializes to zero bytes; the message type alone tells the
    /// server what is asked.
    /// </summary>
    public QFriendlinessList() {}
    
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to QFriendlinessList. It carries only the required result code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendlinessList")]
  public class RFriendlinessList : global::ProtoBuf.IExtensible
  {
    public RFriendlinessList() {}
    
    /// <summary>
    /// The same required tag 1 result as the other replies, and the only field this reply has, so a
    /// caller learns nothing beyond success or the error code.
    /// </summary>
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to QFriendReceiveList with the requests the caller received.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendReceiveList")]
  public class RFriendReceiveList : global::ProtoBuf.IExtensible
  {
    public RFriendReceiveList() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Filled the same way as RDetailInfo's character list: one nested Friend message per tag 2
    /// record, appended in the order read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> _friends = new global::System.Collections.Generic.List<dystopia.protocol.friend.Friend>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> friends
    {
      get { return _friends; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no fields. Asks for the requests the caller sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendRequestList")]
  public class QFriendRequestList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty like QFriendlinessList; only the message type tells it apart on the wire.
    /// </summary>
    public QFriendRequestList() {}
    
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to QFriendRequestList with the requests the caller sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendRequestList")]
  public class RFriendRequestList : global::ProtoBuf.IExtensible
  {
    public RFriendRequestList() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Same shape and tags as RFriendReceiveList's friends, so the two replies can only be told
    /// apart by which request they answer, not by their bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> _friends = new global::System.Collections.Generic.List<dystopia.protocol.friend.Friend>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> friends
    {
      get { return _friends; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Withdraws the caller's request to the user in delete_useruid.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendRequestDelete")]
  public class QFriendRequestDelete : global::ProtoBuf.IExtensible
  {
    public QFriendRequestDelete() {}
    
    /// <summary>
    /// Omitted from the wire when 0, as with QDetailInfo's useruid, so a request built without
    /// setting it reaches the reader as user 0.
    /// </summary>
    private ulong _delete_useruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"delete_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong delete_useruid
    {
      get { return _delete_useruid; }
      set { _delete_useruid = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to QFriendRequestDelete. It carries only the required result code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendRequestDelete")]
  public class RFriendRequestDelete : global::ProtoBuf.IExtensible
  {
    public RFriendRequestDelete() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    /// <summary>
    /// The only field of this reply, always written; it reports whether the withdrawal went
    /// through.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
