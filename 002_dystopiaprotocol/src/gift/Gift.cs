/*
 * Declares the protobuf-net contracts for the gift box: a Gift entry with its nested GiftInfo
 * payload, the empty QGiftList request with its RGiftList reply, and QGiftsTake with its
 * RGiftsTake reply. Each class is a property bag that the serializer fills and reads by field
 * number. The numbers in the ProtoMember attributes, not the property names or their order, fix
 * the wire layout, so renumbering a member breaks peers built against the old layout. Gift holds
 * one GiftInfo, and RGiftList and RGiftsTake carry lists of Gift. Every class keeps the fields it
 * does not know in its own extension object, so they survive a read followed by a rewrite.
 */
namespace dystopia.protocol.gift {
  /// <summary>
  /// One entry of the gift box: who sent it, why, and what it holds.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift")]
  public class Gift : global::ProtoBuf.IExtensible
  {
    public Gift() {}
    
    /// <summary>
    /// Field 1 is a plain varint. protobuf-net leaves a value out when it equals the DefaultValue
    /// attribute, here 0, and a reader that finds no field 1 keeps the initializer's value. The
    /// initializer and the attribute must therefore stay equal, or a reader would see a different
    /// value from the one the writer held.
    /// </summary>
    private ulong _giftboxuid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"giftboxuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong giftboxuid
    {
      get { return _giftboxuid; }
      set { _giftboxuid = value; }
    }
    
    private ulong _wuseruid = default(ulong);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"wuseruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong wuseruid
    {
      get { return _wuseruid; }
      set { _wuseruid = value; }
    }
    
    /// <summary>
    /// Starts as the empty string rather than null, to match its DefaultValue. An absent field 3
    /// therefore reads back as "", and a nickname set to "" is not sent at all.
    /// </summary>
    private string _wnickname = @"";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"wnickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string wnickname
    {
      get { return _wnickname; }
      set { _wnickname = value; }
    }
    
    /// <summary>
    /// Defaults to CharacterId.System, which is also the DefaultValue. A Gift whose sender is
    /// System puts no field 4 on the wire, so "System" and "not sent" read back the same.
    /// </summary>
    private dystopia.protocol.constant.CharacterId _wcharacter_id = dystopia.protocol.constant.CharacterId.System;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"wcharacter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.CharacterId.System)]
    public dystopia.protocol.constant.CharacterId wcharacter_id
    {
      get { return _wcharacter_id; }
      set { _wcharacter_id = value; }
    }
    
    /// <summary>
    /// Like wnickname, an empty msg is left out, and a missing field 5 reads back as the empty
    /// string.
    /// </summary>
    private string _msg = @"";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    
    /// <summary>
    /// WalletBox is both the initial value and the DefaultValue, so only other categories add field
    /// 6 to the message.
    /// </summary>
    private dystopia.protocol.constant.GiftboxCategory _category = dystopia.protocol.constant.GiftboxCategory.WalletBox;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.GiftboxCategory.WalletBox)]
    public dystopia.protocol.constant.GiftboxCategory category
    {
      get { return _category; }
      set { _category = value; }
    }
    
    /// <summary>
    /// Nested message at field 7, sent length-prefixed. Null means the field is not written, and a
    /// reader that meets no field 7 leaves it null. Callers must check it before reading item or
    /// wallet details.
    /// </summary>
    private dystopia.protocol.gift.GiftInfo _gift_info = null;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"gift_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.gift.GiftInfo gift_info
    {
      get { return _gift_info; }
      set { _gift_info = value; }
    }
    
    /// <summary>
    /// Unsigned 32-bit varint. A value of 0 is not written and reads back as 0.
    /// </summary>
    private uint _ltime = default(uint);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"ltime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ltime
    {
      get { return _ltime; }
      set { _ltime = value; }
    }
  
    /// <summary>
    /// Holds the unknown fields found while reading, so they can be written out again with the
    /// known ones.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The serializer asks with createIfMissing true when it meets an unknown field, so storage is
    /// allocated only for messages that carry one. With false, it returns whatever is stored, which
    /// may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// What a gift holds: an item, a wallet amount, a synapse or a random box.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftInfo")]
  public class GiftInfo : global::ProtoBuf.IExtensible
  {
    public GiftInfo() {}
    
    /// <summary>
    /// Every GiftInfo field is optional. One message can carry any mix of item_key, synapse_id,
    /// wtype or randombox_id, and nothing in this class ties the set fields to reward_type.
    /// </summary>
    private string _item_key = @"";
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"item_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string item_key
    {
      get { return _item_key; }
      set { _item_key = value; }
    }
    
    /// <summary>
    /// A count of 0 is left off and reads back as 0. The format is TwosComplement, so a negative
    /// count goes out as a ten-byte varint, because the int is sign-extended to 64 bits.
    /// </summary>
    private int _count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    
    /// <summary>
    /// reinforce, evolution and synapse_id follow the same rule as count: 0 is not written.
    /// </summary>
    private int _reinforce = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"reinforce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reinforce
    {
      get { return _reinforce; }
      set { _reinforce = value; }
    }
    
    private int _evolution = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"evolution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int evolution
    {
      get { return _evolution; }
      set { _evolution = value; }
    }
    
    private int _synapse_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"synapse_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int synapse_id
    {
      get { return _synapse_id; }
      set { _synapse_id = value; }
    }
    
    /// <summary>
    /// Cash is the default and is not sent, so a wallet gift of Cash carries no field 6.
    /// </summary>
    private dystopia.protocol.constant.WalletType _wtype = dystopia.protocol.constant.WalletType.Cash;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"wtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.WalletType.Cash)]
    public dystopia.protocol.constant.WalletType wtype
    {
      get { return _wtype; }
      set { _wtype = value; }
    }
    
    private string _randombox_id = @"";
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"randombox_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string randombox_id
    {
      get { return _randombox_id; }
      set { _randombox_id = value; }
    }
    
    /// <summary>
    /// RewardItem is the default, so a message without field 8 reads back as RewardItem.
    /// </summary>
    private dystopia.protocol.constant.RewardType _reward_type = dystopia.protocol.constant.RewardType.RewardItem;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"reward_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.RewardType.RewardItem)]
    public dystopia.protocol.constant.RewardType reward_type
    {
      get { return _reward_type; }
      set { _reward_type = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no fields. Asks for the caller's gift box.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QGiftList")]
  public class QGiftList : global::ProtoBuf.IExtensible
  {
    public QGiftList() {}
    
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with the gifts in the box.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RGiftList")]
  public class RGiftList : global::ProtoBuf.IExtensible
  {
    public RGiftList() {}
    
    /// <summary>
    /// IsRequired is true and there is no DefaultValue, so field 1 is written even when the result
    /// is the enum's zero value.
    /// </summary>
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Read-only and created with the object, so the list is never null. The serializer adds each
    /// incoming Gift to it, which means reading into an existing instance appends to the gifts it
    /// already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.gift.Gift> _gifts = new global::System.Collections.Generic.List<dystopia.protocol.gift.Gift>();
    /// <summary>
    /// Repeated field 2. Each Gift is its own length-prefixed field 2 entry, and an empty list
    /// writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"gifts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.gift.Gift> gifts
    {
      get { return _gifts; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Takes the listed gifts, or every gift when all_take_type is ALL_TAKE.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QGiftsTake")]
  public class QGiftsTake : global::ProtoBuf.IExtensible
  {
    public QGiftsTake() {}
    
    /// <summary>
    /// Repeated field 1 without IsPacked, so each uid is written as a separate field 1 varint. With
    /// an empty list and ONLY_SELECT, the request is an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _giftboxuids = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"giftboxuids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> giftboxuids
    {
      get { return _giftboxuids; }
    }
  
    /// <summary>
    /// ONLY_SELECT (0) is the default and is left off, so only ALL_TAKE adds field 2 to the
    /// request.
    /// </summary>
    private dystopia.protocol.gift.QGiftsTake.AllTakeType _all_take_type = dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"all_take_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.gift.QGiftsTake.AllTakeType.ONLY_SELECT)]
    public dystopia.protocol.gift.QGiftsTake.AllTakeType all_take_type
    {
      get { return _all_take_type; }
      set { _all_take_type = value; }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"AllTakeType")]
    public enum AllTakeType
    {
      /// <summary>
      /// The Value in ProtoEnum is what goes on the wire. Keep it equal to the C# member value.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ONLY_SELECT", Value=0)]
      ONLY_SELECT = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"ALL_TAKE", Value=1)]
      ALL_TAKE = 1
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to QGiftsTake: what was granted, and the gifts passed over or sent on.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RGiftsTake")]
  public class RGiftsTake : global::ProtoBuf.IExtensible
  {
    public RGiftsTake() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Fields 2, 3 and 4 are read-only lists that are never null. An empty list puts nothing on the
    /// wire, so a receiver cannot tell an empty list from one that was never sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> _gift_rewards = new global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"gift_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> gift_rewards
    {
      get { return _gift_rewards; }
    }
  
    /// <summary>
    /// Each passed-over Gift is its own length-prefixed field 3 entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.gift.Gift> _pass_gifts = new global::System.Collections.Generic.List<dystopia.protocol.gift.Gift>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"pass_gifts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.gift.Gift> pass_gifts
    {
      get { return _pass_gifts; }
    }
  
    /// <summary>
    /// Each Gift in this list is its own length-prefixed field 4 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.gift.Gift> _send_gifts = new global::System.Collections.Generic.List<dystopia.protocol.gift.Gift>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"send_gifts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.gift.Gift> send_gifts
    {
      get { return _send_gifts; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
