/*
 * Declares QResultDuel, which reports a duel outcome and a play mode as two nested enums, and
 * RResultDuel, which answers with a required PACKETRESULT, a score, a total score, loss, draw and
 * win counts, and an optional Wallet. The enums go on the wire as varints of their declared
 * numbers, so renumbering a member changes what existing peers decode. result and play_type
 * default to their zero members, LOSE and RealTime, so those values are never written and are what
 * a receiver gets when the field is absent.
 */
namespace dystopia.protocol.duel {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QResultDuel")]
  public class QResultDuel : global::ProtoBuf.IExtensible
  {
    public QResultDuel() {}
    
    /// <summary>
    /// LOSE is both the initializer and the DefaultValue, so a lost real-time duel serializes to an
    /// empty body; WIN writes tag 1 with value 2, and DRAW writes tag 1 with value 1.
    /// </summary>
    private dystopia.protocol.duel.QResultDuel.DuelResult _result = dystopia.protocol.duel.QResultDuel.DuelResult.LOSE;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.duel.QResultDuel.DuelResult.LOSE)]
    public dystopia.protocol.duel.QResultDuel.DuelResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Choosing Ai writes tag 2 with value 1, while RealTime is omitted and reads back as RealTime.
    /// </summary>
    private dystopia.protocol.duel.QResultDuel.DuelPlayType _play_type = dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"play_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.duel.QResultDuel.DuelPlayType.RealTime)]
    public dystopia.protocol.duel.QResultDuel.DuelPlayType play_type
    {
      get { return _play_type; }
      set { _play_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Each ProtoEnum Value must match the C# value beside it; only the number travels, not the
    /// name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DuelPlayType")]
    public enum DuelPlayType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"RealTime", Value=0)]
      RealTime = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Ai", Value=1)]
      Ai = 1
    }
      
    /// <summary>
    /// Numbered LOSE 0, DRAW 1 and WIN 2; a peer with a different numbering would decode a
    /// different outcome from the same bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DuelResult")]
    public enum DuelResult
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"LOSE", Value=0)]
      LOSE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DRAW", Value=1)]
      DRAW = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WIN", Value=2)]
      WIN = 2
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RResultDuel")]
  public class RResultDuel : global::ProtoBuf.IExtensible
  {
    public RResultDuel() {}
    
    /// <summary>
    /// Required, so it is written even when the other counts are all left at zero.
    /// </summary>
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// score, total_score, lose, draw and win each use a varint and are dropped at 0, so a response
    /// whose counts are all zero carries only result and, if set, wallet.
    /// </summary>
    private int _score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _total_score = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_score
    {
      get { return _total_score; }
      set { _total_score = value; }
    }
    private int _lose = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lose
    {
      get { return _lose; }
      set { _lose = value; }
    }
    private int _draw = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"draw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int draw
    {
      get { return _draw; }
      set { _draw = value; }
    }
    private int _win = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int win
    {
      get { return _win; }
      set { _win = value; }
    }
    /// <summary>
    /// Written as a tag-7 sub-message only when non-null; otherwise the receiver sees null.
    /// </summary>
    private dystopia.protocol.constant.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
