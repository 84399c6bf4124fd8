/*
 * Holds one duel ranking entry as a protobuf-net message with eleven optional fields tagged 1 to
 * 11; RDuelRank and RDuelNextAllRank carry it in their lists and in my_rank. It shares many
 * property names with ChallengeRanker, but the tags differ (level is 3 here and 8 there, useruid 8
 * here and 6 there) and it has score instead of clear_round and clear_time, so bytes written as
 * one type and read as the other land in the wrong properties. Values equal to their DefaultValue
 * are omitted and come back as that default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.rank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelRanker")]
  public class DuelRanker : IExtensible
  {
    /// <summary>
    /// Unknown-field store, created only on demand through GetExtensionObject and otherwise null.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// A rank of 0 is never sent; rank 1 goes out as the two bytes 0x08 0x01.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// When tag 4 is absent the field keeps CharacterId.System, so a reader cannot tell an explicit
    /// System from no value.
    /// </summary>
    private dystopia.protocol.constant.CharacterId _character_id = dystopia.protocol.constant.CharacterId.System;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.CharacterId.System)]
    public dystopia.protocol.constant.CharacterId character_id
    {
      get { return _character_id; }
      set { _character_id = value; }
    }
    private int _attack = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attack
    {
      get { return _attack; }
      set { _attack = value; }
    }
    private int _defence = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defence
    {
      get { return _defence; }
      set { _defence = value; }
    }
    /// <summary>
    /// Signed varint in two's complement form: a score of 300 is key 0x38 followed by 0xAC 0x02,
    /// while any negative score costs ten bytes.
    /// </summary>
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Zero is omitted; any other uid is sent as an unsigned varint of one to ten bytes.
    /// </summary>
    private ulong _useruid = default(ulong);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private int _character_slot = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"character_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int character_slot
    {
      get { return _character_slot; }
      set { _character_slot = value; }
    }
    private int _head_id = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"head_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int head_id
    {
      get { return _head_id; }
      set { _head_id = value; }
    }
    private int _head_costuem_id = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"head_costuem_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int head_costuem_id
    {
      get { return _head_costuem_id; }
      set { _head_costuem_id = value; }
    }
    /// <summary>
    /// Returns the unknown-field store, or null if none exists and createIfMissing is false.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
