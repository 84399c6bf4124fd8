/*
 * Carries a result code, a list of DuelRanker entries and two optional integers, renewal_time and
 * last_page, in one protobuf-net message. Only result is always written; an empty list and zero
 * integers add nothing to the output.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.rank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RDuelNextAllRank")]
  public class RDuelNextAllRank : IExtensible
  {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
		/// <summary>
		/// Required with no DefaultValue, so it is serialized even when it holds the enum's zero
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public dystopia.protocol.packetresult.PACKETRESULT result
		{
			get { return _result; }
			set { _result = value; }
		}
    private ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Getter-only and readonly: protobuf-net adds each decoded entry to this existing list, so
    /// reusing an instance for decoding accumulates entries, and callers add items rather than
    /// assign a list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> _all_rank = new global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker>();
    [global::ProtoBuf.ProtoMember(2, Name=@"all_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> all_rank
    {
      get { return _all_rank; }
    }
  
    private int _renewal_time = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"renewal_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int renewal_time
    {
      get { return _renewal_time; }
      set { _renewal_time = value; }
    }
    /// <summary>
    /// No relation to the list length or to renewal_time is enforced here; a zero value is not
    /// sent.
    /// </summary>
    private int _last_page = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"last_page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int last_page
    {
      get { return _last_page; }
      set { _last_page = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
