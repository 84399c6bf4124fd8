/*
 * Declares two protobuf-net messages. QMatchingAiDuel names an opponent by user id, character slot
 * and nickname. RMatchingAiDuel returns a required PACKETRESULT with an optional Wallet, the
 * opponent's Character, a nickname and a score. Every member except result is optional, and its
 * initializer matches its DefaultValue, so protobuf-net leaves it off the wire at that value and
 * an absent field reads back as the same value. The nested Wallet and Character objects are
 * written as length-prefixed sub-messages only when they are non-null.
 */
namespace dystopia.protocol.duel {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QMatchingAiDuel")]
  public class QMatchingAiDuel : global::ProtoBuf.IExtensible
  {
    public QMatchingAiDuel() {}
    
    /// <summary>
    /// Written as an unsigned varint; an id of 0 equals the default and is omitted, so a receiver
    /// cannot tell an id of 0 from a missing one.
    /// </summary>
    private ulong _match_useruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"match_useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong match_useruid
    {
      get { return _match_useruid; }
      set { _match_useruid = value; }
    }
    
    /// <summary>
    /// TwosComplement writes a negative slot sign-extended to ten varint bytes, while slots 1 to
    /// 127 fit in one byte and 0 itself is omitted.
    /// </summary>
    private int _match_character_slot = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"match_character_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int match_character_slot
    {
      get { return _match_character_slot; }
      set { _match_character_slot = value; }
    }
    
    /// <summary>
    /// If this is set to null, protobuf-net skips it on write, and the receiver then sees the
    /// empty-string initializer, not null.
    /// </summary>
    private string _match_user_nickname = @"";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"match_user_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string match_user_nickname
    {
      get { return _match_user_nickname; }
      set { _match_user_nickname = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RMatchingAiDuel")]
  public class RMatchingAiDuel : global::ProtoBuf.IExtensible
  {
    public RMatchingAiDuel() {}
    
    /// <summary>
    /// result is the only required member here, so a response built with nothing else set still
    /// carries tag 1.
    /// </summary>
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private dystopia.protocol.constant.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// Null by default; while null nothing is written for tag 3, and a receiver deserializing into
    /// a fresh instance sees null here.
    /// </summary>
    private dystopia.protocol.character.Character _match_character = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"match_character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.character.Character match_character
    {
      get { return _match_character; }
      set { _match_character = value; }
    }
    private string _match_user_nickname = @"";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"match_user_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string match_user_nickname
    {
      get { return _match_user_nickname; }
      set { _match_user_nickname = value; }
    }
    /// <summary>
    /// Same varint rule as the request's slot: a score of 0 is dropped from the output and reads
    /// back as 0, and a negative score costs ten bytes.
    /// </summary>
    private int _match_user_score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"match_user_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int match_user_score
    {
      get { return _match_user_score; }
      set { _match_user_score = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
