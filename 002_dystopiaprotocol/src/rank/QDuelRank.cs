/*
 * A message with only all_rank_page at tag 1 and an unknown-field store. Zero is skipped on write
 * and is what an absent tag decodes to, so the two cases cannot be told apart.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.rank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QDuelRank")]
  public class QDuelRank : IExtensible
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
