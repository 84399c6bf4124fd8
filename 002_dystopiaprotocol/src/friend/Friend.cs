/*
 * Declares the protobuf-net messages for friends. Friend is a record of user id, character id,
 * nickname, level, attack, defence, last login time and an online flag. Around it are Q and R
 * pairs for requesting, accepting, rejecting and deleting a friend, listing friends, getting
 * recommendations and searching by nickname, plus a received-list query. The Q types that take
 * input each carry one user id or a nickname, while QFriendList, QFriendRecommend and
 * QFriendReceiveList have no fields. Every R type starts with a required PACKETRESULT at tag 1,
 * and the list, recommend and search responses add Friend records as sub-messages.
 */
namespace dystopia.protocol.friend {
  /// <summary>
  /// One friend entry; it is the element type of both friends lists and the single result in
  /// RFriendSearch, so changing its tags affects all three responses.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend")]
  public class Friend : global::ProtoBuf.IExtensible
  {
    public Friend() {}
    
    /// <summary>
    /// A ulong varint; 0 is the default and is omitted, so a Friend with no id on the wire reads
    /// back as 0.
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
    /// Defaults to CharacterId.System. protobuf-net leaves the field out only when it equals
    /// System, and a message without tag 2 decodes to System because the constructor runs the
    /// initializer.
    /// </summary>
    private dystopia.protocol.constant.CharacterId _lcharacter_id = dystopia.protocol.constant.CharacterId.System;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"lcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.CharacterId.System)]
    public dystopia.protocol.constant.CharacterId lcharacter_id
    {
      get { return _lcharacter_id; }
      set { _lcharacter_id = value; }
    }
    
    /// <summary>
    /// null or empty is not written, and in both cases the receiver gets the empty-string
    /// initializer.
    /// </summary>
    private string _nickname = @"";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    
    /// <summary>
    /// level, attack and defence are plain varint ints: one byte each from 1 to 127, omitted at 0,
    /// and ten bytes for any negative value.
    /// </summary>
    private int _level = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    private int _attack = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attack
    {
      get { return _attack; }
      set { _attack = value; }
    }
    
    private int _defence = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defence
    {
      get { return _defence; }
      set { _defence = value; }
    }
    
    /// <summary>
    /// Held as a 32-bit int, so it cannot carry a value above int.MaxValue (2147483647); 0 is
    /// omitted and reads back as 0.
    /// </summary>
    private int _last_login_time = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"last_login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int last_login_time
    {
      get { return _last_login_time; }
      set { _last_login_time = value; }
    }
    
    /// <summary>
    /// false is the default and is omitted, so only true appears on the wire, as tag 8 with value
    /// 1.
    /// </summary>
    private bool _now_login = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"now_login", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool now_login
    {
      get { return _now_login; }
      set { _now_login = value; }
    }
  
    /// <summary>
    /// Keeps fields with tags not declared above, so a Friend that is read and sent on again still
    /// carries them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// recive_useruid is the only payload: tag 1, an unsigned varint, omitted at 0, so a request
  /// built without setting it sends an empty body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendRequest")]
  public class QFriendRequest : global::ProtoBuf.IExtensible
  {
    public QFriendRequest() {}
    
    private ulong _recive_useruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"recive_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong recive_useruid
    {
      get { return _recive_useruid; }
      set { _recive_useruid = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// RFriendRequest, RFriendAccept, RFriendReject and RFriendDelete share one layout, a single
  /// required result at tag 1, so bytes produced by one of them decode into any of the others.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendRequest")]
  public class RFriendRequest : global::ProtoBuf.IExtensible
  {
    public RFriendRequest() {}
    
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendAccept")]
  public class QFriendAccept : global::ProtoBuf.IExtensible
  {
    public QFriendAccept() {}
    
    /// <summary>
    /// Same encoding as the request's user id: omitted at 0, and an unset accept id is
    /// indistinguishable from 0.
    /// </summary>
    private ulong _accept_useruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"accept_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong accept_useruid
    {
      get { return _accept_useruid; }
      set { _accept_useruid = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendAccept")]
  public class RFriendAccept : global::ProtoBuf.IExtensible
  {
    public RFriendAccept() {}
    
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendReject")]
  public class QFriendReject : global::ProtoBuf.IExtensible
  {
    public QFriendReject() {}
    
    /// <summary>
    /// Tag 1 unsigned varint; leaving it at 0 sends an empty body, exactly as with the accept and
    /// request messages.
    /// </summary>
    private ulong _reject_useruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reject_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong reject_useruid
    {
      get { return _reject_useruid; }
      set { _reject_useruid = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendReject")]
  public class RFriendReject : global::ProtoBuf.IExtensible
  {
    public RFriendReject() {}
    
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendDelete")]
  public class QFriendDelete : global::ProtoBuf.IExtensible
  {
    public QFriendDelete() {}
    
    /// <summary>
    /// Same single-id layout as the reject and accept messages, so the message type alone separates
    /// a delete from them on the wire.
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendDelete")]
  public class RFriendDelete : global::ProtoBuf.IExtensible
  {
    public RFriendDelete() {}
    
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
  /// No fields: an instance serializes to zero bytes unless it holds retained unknown fields, so it
  /// conveys nothing beyond its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendList")]
  public class QFriendList : global::ProtoBuf.IExtensible
  {
    public QFriendList() {}
    
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendList")]
  public class RFriendList : global::ProtoBuf.IExtensible
  {
    public RFriendList() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Readonly and appended to on read. Each Friend is a separate tag-2 sub-message, so three
    /// friends give three tag-2 entries, while no friends gives no tag 2 at all, which cannot be
    /// told apart from a missing list.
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
  /// Field-less like QFriendList; its encoded body is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendRecommend")]
  public class QFriendRecommend : global::ProtoBuf.IExtensible
  {
    public QFriendRecommend() {}
    
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendRecommend")]
  public class RFriendRecommend : global::ProtoBuf.IExtensible
  {
    public RFriendRecommend() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Tag 3 here against tag 2 in RFriendList, so bytes from one do not fill friends in the other.
    /// In the receiving type, those entries are held in the extension object as unknown fields
    /// instead.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> _friends = new global::System.Collections.Generic.List<dystopia.protocol.friend.Friend>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.friend.Friend> friends
    {
      get { return _friends; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendSearch")]
  public class QFriendSearch : global::ProtoBuf.IExtensible
  {
    public QFriendSearch() {}
    
    /// <summary>
    /// The search key, sent as tag 1; if it is left empty or set to null, nothing is written and
    /// the receiver reads an empty string.
    /// </summary>
    private string _nickname = @"";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RFriendSearch")]
  public class RFriendSearch : global::ProtoBuf.IExtensible
  {
    public RFriendSearch() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Null unless it is set; only a non-null friend writes tag 2, so a receiver must check for
    /// null before reading its fields.
    /// </summary>
    private dystopia.protocol.friend.Friend _friend = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.friend.Friend friend
    {
      get { return _friend; }
      set { _friend = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Another field-less message; apart from any retained unknown fields, it encodes to no bytes of
  /// its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QFriendReceiveList")]
  public class QFriendReceiveList : global::ProtoBuf.IExtensible
  {
    public QFriendReceiveList() {}
    
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
