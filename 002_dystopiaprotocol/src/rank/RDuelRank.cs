/*
 * Carries a result code, all_rank and friend_rank lists of DuelRanker, a single DuelRanker in
 * my_rank, renewal_time, last_page and two Reward values as one protobuf-net message. The lists
 * are created empty and never null. my_rank, basis_reward and rank_reward stay null unless set or
 * received, and are omitted while null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.rank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RDuelRank")]
  public class RDuelRank : IExtensible
  {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
		/// <summary>
		/// Written on every serialization, including at the enum's zero value, since it is required
		/// and has no DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public dystopia.protocol.packetresult.PACKETRESULT result
		{
			get { return _result; }
			set { _result = value; }
		}
    private ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Repeated under tag 2 as length-prefixed sub-messages; decoding appends them in order, and an
    /// empty list contributes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> _all_rank = new global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker>();
    [global::ProtoBuf.ProtoMember(2, Name=@"all_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> all_rank
    {
      get { return _all_rank; }
    }
  
    /// <summary>
    /// friend_rank decodes into objects separate from all_rank, even if one instance was placed in
    /// both before writing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> _friend_rank = new global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker>();
    [global::ProtoBuf.ProtoMember(3, Name=@"friend_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.rank.DuelRanker> friend_rank
    {
      get { return _friend_rank; }
    }
  
    /// <summary>
    /// Omitted while null; a non-null DuelRanker with only default fields still goes out as an
    /// empty sub-message and comes back non-null.
    /// </summary>
    private dystopia.protocol.rank.DuelRanker _my_rank = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.rank.DuelRanker my_rank
    {
      get { return _my_rank; }
      set { _my_rank = value; }
    }
  
    private int _renewal_time = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"renewal_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int renewal_time
    {
      get { return _renewal_time; }
      set { _renewal_time = value; }
    }
    /// <summary>
    /// last_page is a plain int with no check against the lists; 0 is left off the wire.
    /// </summary>
    private int _last_page = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"last_page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int last_page
    {
      get { return _last_page; }
      set { _last_page = value; }
    }
    /// <summary>
    /// Tags 7 and 8 hold independent nullable Reward sub-messages, so a reader may get one, both or
    /// neither.
    /// </summary>
    private dystopia.protocol.reward.Reward _basis_reward = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"basis_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.reward.Reward basis_reward
    {
      get { return _basis_reward; }
      set { _basis_reward = value; }
    }
  
    private dystopia.protocol.reward.Reward _rank_reward = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rank_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.reward.Reward rank_reward
    {
      get { return _rank_reward; }
      set { _rank_reward = value; }
    }
  
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
