/*
 * Carries one optional integer, all_rank_page, under tag 1 of a protobuf-net message, plus a store
 * for unknown fields. Page 0 equals the DefaultValue and is not written, so an empty message and
 * one for page 0 decode identically.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.rank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QChallengeNextAllRank")]
  public class QChallengeNextAllRank : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    
    private int _all_rank_page = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"all_rank_page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int all_rank_page
    {
      get { return _all_rank_page; }
      set { _all_rank_page = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
