/*
 * Declares QPrepareDuel, a protobuf-net message with two flags, a duel id and repeated Cost and
 * Buff lists, and RPrepareDuel, which carries only a required PACKETRESULT. The request's scalars
 * are dropped from the wire at their defaults, and the lists write one entry per element. Both
 * types keep unknown fields for re-serialization.
 */
namespace dystopia.protocol.duel {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QPrepareDuel")]
  public class QPrepareDuel : global::ProtoBuf.IExtensible
  {
    public QPrepareDuel() {}
    
    /// <summary>
    /// Bools use DataFormat.Default, a one-byte varint of 0 or 1; false matches the default and is
    /// not written, so only a true flag appears as tag 1 with value 1.
    /// </summary>
    private bool _reqRevenge = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reqRevenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool reqRevenge
    {
      get { return _reqRevenge; }
      set { _reqRevenge = value; }
    }
    
    private bool _rcvRevenge = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rcvRevenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rcvRevenge
    {
      get { return _rcvRevenge; }
      set { _rcvRevenge = value; }
    }
    
    private int _duel_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"duel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int duel_id
    {
      get { return _duel_id; }
      set { _duel_id = value; }
    }
    
    /// <summary>
    /// Readonly and exposed without a setter, so protobuf-net fills it by adding to the existing
    /// instance and it is never null. An empty list writes nothing, which makes empty and absent
    /// look the same. Each element goes out as its own tag-4 sub-message, so two costs produce two
    /// tag-4 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> _cost = new global::System.Collections.Generic.List<dystopia.protocol.constant.Cost>();
    [global::ProtoBuf.ProtoMember(4, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> cost
    {
      get { return _cost; }
    }
    
    /// <summary>
    /// Handled like cost, but under tag 5; because deserialization appends, reading into an
    /// instance that already holds buffs keeps the old entries ahead of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> _buffs = new global::System.Collections.Generic.List<dystopia.protocol.constant.Buff>();
    [global::ProtoBuf.ProtoMember(5, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> buffs
    {
      get { return _buffs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RPrepareDuel")]
  public class RPrepareDuel : global::ProtoBuf.IExtensible
  {
    public RPrepareDuel() {}
    
    /// <summary>
    /// The only member, and it is required, so it is written on every serialization even at the
    /// enum's zero value.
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

}
