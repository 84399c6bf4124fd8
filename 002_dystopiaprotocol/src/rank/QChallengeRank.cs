/*
 * Wraps a single optional all_rank_page under tag 1, with an unknown-field store. Zero is the
 * default and is never put on the wire, so reading an empty body yields page 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.rank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QChallengeRank")]
  public class QChallengeRank : IExtensible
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
