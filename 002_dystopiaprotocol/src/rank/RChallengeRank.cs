/*
 * Carries a result code, two ChallengeRanker lists (all_rank and friend_rank), a single
 * ChallengeRanker in my_rank, two optional integers and two Reward values as one protobuf-net
 * message. The lists start empty and are never null. my_rank and both rewards start null and are
 * left off the wire while null, so a reader must check them before use.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.rank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RChallengeRank")]
  public class RChallengeRank : IExtensible
  {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
		/// <summary>
		/// Always written, even at the enum's zero value, because it is required and has no
		/// DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public dystopia.protocol.packetresult.PACKETRESULT result
		{
			get { return _result; }
			set { _result = value; }
		}
    private ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Each entry is written as its own length-prefixed sub-message under tag 2, and decoding
    /// appends them in wire order to this list; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.rank.ChallengeRanker> _all_rank = new global::System.Collections.Generic.List<dystopia.protocol.rank.ChallengeRanker>();
    [global::ProtoBuf.ProtoMember(2, Name=@"all_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.rank.ChallengeRanker> all_rank
    {
      get { return _all_rank; }
    }
  
    /// <summary>
    /// A separate tag 3 list. Entries decoded here and in all_rank are distinct objects, even if
    /// the same instance was added to both before writing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.rank.ChallengeRanker> _friend_rank = new global::System.Collections.Generic.List<dystopia.protocol.rank.ChallengeRanker>();
    [global::ProtoBuf.ProtoMember(3, Name=@"friend_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.rank.ChallengeRanker> friend_rank
    {
      get { return _friend_rank; }
    }
  
    /// <summary>
    /// Null means not sent. A non-null ChallengeRanker is written even when all its fields are
    /// defaults, as a zero-length sub-message, and it decodes back to a non-null object.
    /// </summary>
    private dystopia.protocol.rank.ChallengeRanker _my_rank = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"my_rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.rank.ChallengeRanker my_rank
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
    /// last_page is not checked against all_rank or any page number; 0 is omitted like the other
    /// integer defaults.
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
    /// basis_reward and rank_reward are independent nullable sub-messages under tags 7 and 8, so
    /// either can arrive without the other.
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
