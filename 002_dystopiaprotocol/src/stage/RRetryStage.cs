/*
 * Declares thirteen protobuf-net message contracts that only hold values; the ProtoBuf serializer
 * maps each property to the numbered field given in its ProtoMember attribute. Every type whose
 * name starts with R opens with a required PACKETRESULT at tag 1, and most follow it with an
 * optional Wallet at tag 2; the other types carry ids, Cost and Buff lists, an enum choice or
 * counters. Apart from those required results, a scalar or reference is written only when it
 * differs from its DefaultValue, and a list only when it is non-empty, so a fresh object encodes
 * to little more than its required fields. No type calls another at run time: they are linked only
 * by nesting, as Wallet, Character, Reward, Quest and Training values are serialized inside them.
 * Each class also keeps an extension store, so fields this schema does not declare survive a read
 * followed by a rewrite.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using dystopia.protocol.packetresult;
using dystopia.protocol.constant;

namespace dystopia.protocol.stage
{

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RRetryStage")]
   public partial class RRetryStage : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// The serializer needs this parameterless constructor to create the object before it
       /// assigns decoded fields, so every starting value comes from the field initializers below.
       /// </summary>
       public RRetryStage() {}
       
       /// <summary>
       /// There is no initializer, so a new message holds the PACKETRESULT member whose numeric
       /// value is 0 until something assigns a result.
       /// </summary>
       private dystopia.protocol.packetresult.PACKETRESULT _result;
       /// <summary>
       /// IsRequired makes the serializer write tag 1 on every message, even while it still holds
       /// 0, so a reader always receives a result. TwosComplement stores the enum as a plain
       /// varint, where a negative value would take ten bytes.
       /// </summary>
       [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       public dystopia.protocol.packetresult.PACKETRESULT result
       {
           get { return _result; }
           set { _result = value; }
       }
       /// <summary>
       /// Null means no wallet. The serializer skips null references, and the DefaultValue of null
       /// agrees with this initializer, so a message without tag 2 reads back as null and callers
       /// must check for it.
       /// </summary>
       private dystopia.protocol.constant.Wallet _wallet = null;
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.constant.Wallet))]
       public dystopia.protocol.constant.Wallet wallet
       {
           get { return _wallet; }
           set { _wallet = value; }
       }
       /// <summary>
       /// Zero is both the initializer and the DefaultValue, so a retry_count of 0 is not put on
       /// the wire and a reader that finds no tag 3 keeps 0. The two must stay equal, or a value
       /// that matches DefaultValue would be skipped and then read back as a different initializer.
       /// </summary>
       private int _retry_count = default(int);
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"retry_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int retry_count
       {
           get { return _retry_count; }
           set { _retry_count = value; }
       }
       /// <summary>
       /// Stores fields read from the wire whose tag numbers this contract does not declare, for
       /// example a tag 4 from a newer schema, so serializing the object again still emits them.
       /// </summary>
       private global::ProtoBuf.IExtension extensionObject;
       /// <summary>
       /// This is an explicit interface member. protobuf-net's Extensible helper creates the store
       /// through the ref field on first use when createIfMissing is true; otherwise it returns
       /// whatever is already stored, which may be null.
       /// </summary>
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
   
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QInstantCompleteStage")]
   public partial class QInstantCompleteStage : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// None of the five fields is required, so an instance with zero ids and empty lists
       /// serializes to an empty message.
       /// </summary>
       public QInstantCompleteStage() {}
       
       /// <summary>
       /// worldId, areaId and stageId use tags 1 to 3. Tag numbers, not property names, identify
       /// fields on the wire, so renaming a property is harmless, but renumbering breaks every peer
       /// built against the old numbers.
       /// </summary>
       private int _worldId = default(int);
       [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"worldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int worldId
       {
           get { return _worldId; }
           set { _worldId = value; }
       }
       private int _areaId = default(int);
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int areaId
       {
           get { return _areaId; }
           set { _areaId = value; }
       }
       private int _stageId = default(int);
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int stageId
       {
           get { return _stageId; }
           set { _stageId = value; }
       }
       /// <summary>
       /// A readonly list behind a getter-only property. When deserializing, protobuf-net adds the
       /// decoded Cost entries to this existing list instead of replacing it, so the list is never
       /// null and callers fill it with Add.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> _cost = new global::System.Collections.Generic.List<dystopia.protocol.constant.Cost>();
       /// <summary>
       /// There is no IsPacked option, so each Cost is written as its own length-delimited tag 4
       /// entry, in list order. An empty list writes nothing, and on the wire it cannot be told
       /// apart from a list that was never filled.
       /// </summary>
       [global::ProtoBuf.ProtoMember(4, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> cost
       {
           get { return _cost; }
       }
       /// <summary>
       /// Buffs follow the same rules as cost, at tag 5. Deserializing into an object that already
       /// holds entries appends to them rather than clearing them first.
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
   
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RInstantCompleteStage")]
   public partial class RInstantCompleteStage : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// After the required result, this contract can carry wallet and character snapshots, three
       /// kinds of Reward, a quest list and several counters, and every one of them is optional.
       /// </summary>
       public RInstantCompleteStage() {}
       
       private dystopia.protocol.packetresult.PACKETRESULT _result;
       [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       public dystopia.protocol.packetresult.PACKETRESULT result
       {
           get { return _result; }
           set { _result = value; }
       }
       private dystopia.protocol.constant.Wallet _wallet = null;
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.constant.Wallet))]
       public dystopia.protocol.constant.Wallet wallet
       {
           get { return _wallet; }
           set { _wallet = value; }
       }
       /// <summary>
       /// The Character reference and both Reward references start as null and stay off the wire
       /// unless assigned, so a reader must null-check each one before use.
       /// </summary>
       private dystopia.protocol.character.Character _character = null;
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.character.Character))]
       public dystopia.protocol.character.Character character
       {
           get { return _character; }
           set { _character = value; }
       }
       /// <summary>
       /// safety_reward and clear_reward share the Reward type but use the distinct tags 4 and 5.
       /// Swapping the tags would silently exchange the two values for any peer built with the
       /// current numbers.
       /// </summary>
       private dystopia.protocol.reward.Reward _safety_reward = null;
       [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"safety_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.reward.Reward))]
       public dystopia.protocol.reward.Reward safety_reward
       {
           get { return _safety_reward; }
           set { _safety_reward = value; }
       }
       private dystopia.protocol.reward.Reward _clear_reward = null;
       [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clear_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.reward.Reward))]
       public dystopia.protocol.reward.Reward clear_reward
       {
           get { return _clear_reward; }
           set { _clear_reward = value; }
       }
       /// <summary>
       /// drop_gold is a plain int at tag 6. A value of 0 is omitted, so a reader cannot tell an
       /// explicit zero from an absent field.
       /// </summary>
       private int _drop_gold = default(int);
       [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"drop_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int drop_gold
       {
           get { return _drop_gold; }
           set { _drop_gold = value; }
       }
       /// <summary>
       /// Unlike the two single Rewards above, drop_item_reward repeats tag 7 once per entry, keeps
       /// list order and may be empty.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> _drop_item_reward = new global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
       [global::ProtoBuf.ProtoMember(7, Name=@"drop_item_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> drop_item_reward
       {
           get { return _drop_item_reward; }
       }
       /// <summary>
       /// Quests are appended at tag 8 in list order, using the same getter-only list rules as the
       /// Reward list above.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
       [global::ProtoBuf.ProtoMember(8, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
       {
           get { return _quests; }
       }
       /// <summary>
       /// A kill_monster_count of zero is not transmitted; the reader's initializer supplies the 0.
       /// </summary>
       private int _kill_monster_count = default(int);
       [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"kill_monster_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int kill_monster_count
       {
           get { return _kill_monster_count; }
           set { _kill_monster_count = value; }
       }
       /// <summary>
       /// safety_time and safety_rtime are separate 32-bit fields at tags 10 and 11. This contract
       /// fixes no unit for either, and neither can hold a value above 2147483647.
       /// </summary>
       private int _safety_time = default(int);
       [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"safety_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int safety_time
       {
           get { return _safety_time; }
           set { _safety_time = value; }
       }
       private int _safety_rtime = default(int);
       [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"safety_rtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int safety_rtime
       {
           get { return _safety_rtime; }
           set { _safety_rtime = value; }
       }
       /// <summary>
       /// This is the same unknown-field store as in the other contracts, kept per instance.
       /// </summary>
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
  
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInfo")]
   public partial class BattleInfo : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// All twenty fields are optional, so a BattleInfo left at its defaults encodes to zero
       /// bytes.
       /// </summary>
       public BattleInfo() {}
       
       /// <summary>
       /// ap_count, ap_damage and max_ap use tags 1 to 3 as independent ints. Nothing here keeps
       /// ap_count within max_ap or rejects negatives.
       /// </summary>
       private int _ap_count = default(int);
       [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ap_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int ap_count
       {
           get { return _ap_count; }
           set { _ap_count = value; }
       }
       private int _ap_damage = default(int);
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ap_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int ap_damage
       {
           get { return _ap_damage; }
           set { _ap_damage = value; }
       }
       private int _max_ap = default(int);
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int max_ap
       {
           get { return _max_ap; }
           set { _max_ap = value; }
       }
       /// <summary>
       /// The sk_count, sk_damage and max_sk group at tags 4 to 6 mirrors the ap group above, again
       /// with no cross-field checks.
       /// </summary>
       private int _sk_count = default(int);
       [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sk_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int sk_count
       {
           get { return _sk_count; }
           set { _sk_count = value; }
       }
       private int _sk_damage = default(int);
       [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sk_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int sk_damage
       {
           get { return _sk_damage; }
           set { _sk_damage = value; }
       }
       private int _max_sk = default(int);
       [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"max_sk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int max_sk
       {
           get { return _max_sk; }
           set { _max_sk = value; }
       }
       /// <summary>
       /// cure is a single optional int at tag 7. Zero is omitted like every other default in this
       /// contract.
       /// </summary>
       private int _cure = default(int);
       [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int cure
       {
           get { return _cure; }
           set { _cure = value; }
       }
       /// <summary>
       /// The four suffer_ fields at tags 8 to 11 pair a count with a damage total, in the same way
       /// as the ap and sk groups.
       /// </summary>
       private int _suffer_ap_count = default(int);
       [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"suffer_ap_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int suffer_ap_count
       {
           get { return _suffer_ap_count; }
           set { _suffer_ap_count = value; }
       }
       private int _suffer_ap_damage = default(int);
       [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"suffer_ap_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int suffer_ap_damage
       {
           get { return _suffer_ap_damage; }
           set { _suffer_ap_damage = value; }
       }
       private int _suffer_sk_count = default(int);
       [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"suffer_sk_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int suffer_sk_count
       {
           get { return _suffer_sk_count; }
           set { _suffer_sk_count = value; }
       }
       private int _suffer_sk_damage = default(int);
       [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"suffer_sk_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int suffer_sk_damage
       {
           get { return _suffer_sk_damage; }
           set { _suffer_sk_damage = value; }
       }
       /// <summary>
       /// monster_killed is an int at tag 12.
       /// </summary>
       private int _monster_killed = default(int);
       [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"monster_killed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int monster_killed
       {
           get { return _monster_killed; }
           set { _monster_killed = value; }
       }
       /// <summary>
       /// start_time and end_time are 64-bit here, unlike the int fields of the same names in
       /// REnterTraining. Copying one of these values into that message can therefore overflow.
       /// </summary>
       private long _start_time = default(long);
       [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(long))]
       public long start_time
       {
           get { return _start_time; }
           set { _start_time = value; }
       }
       /// <summary>
       /// Nothing requires end_time to be at or after start_time; both are independent optional
       /// longs.
       /// </summary>
       private long _end_time = default(long);
       [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(long))]
       public long end_time
       {
           get { return _end_time; }
           set { _end_time = value; }
       }
       /// <summary>
       /// A repeated int32 without IsPacked, so each id costs its own key byte plus a varint. For
       /// example, the ids 1, 2 and 3 encode as six bytes, and a single negative id takes eleven.
       /// </summary>
       private readonly global::System.Collections.Generic.List<int> _buff_id = new global::System.Collections.Generic.List<int>();
       [global::ProtoBuf.ProtoMember(15, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       public global::System.Collections.Generic.List<int> buff_id
       {
           get { return _buff_id; }
       }
       /// <summary>
       /// combo is an int at tag 16; zero is not sent.
       /// </summary>
       private int _combo = default(int);
       [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"combo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int combo
       {
           get { return _combo; }
           set { _combo = value; }
       }
       /// <summary>
       /// pause_count and pause_time at tags 17 and 18 are independent values, and neither is
       /// checked against the other.
       /// </summary>
       private int _pause_count = default(int);
       [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pause_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int pause_count
       {
           get { return _pause_count; }
           set { _pause_count = value; }
       }
       private int _pause_time = default(int);
       [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"pause_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int pause_time
       {
           get { return _pause_time; }
           set { _pause_time = value; }
       }
       /// <summary>
       /// give_up is an int, not a bool, so the wire accepts any integer here, and 0 is omitted as
       /// the default.
       /// </summary>
       private int _give_up = default(int);
       [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"give_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int give_up
       {
           get { return _give_up; }
           set { _give_up = value; }
       }
       /// <summary>
       /// give_up_time at tag 20 is the highest tag in BattleInfo. Its key still fits in one byte,
       /// because tags up to 15 fit in one byte and tags up to 2047 fit in two.
       /// </summary>
       private int _give_up_time = default(int);
       [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"give_up_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int give_up_time
       {
           get { return _give_up_time; }
           set { _give_up_time = value; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
   
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QAddTicket")]
   public partial class QAddTicket : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// This contract holds a single enum, so its encoded size is either zero bytes or one short
       /// tag-1 varint.
       /// </summary>
       public QAddTicket() {}
       
       /// <summary>
       /// Cash is both the initializer and the DefaultValue. Choosing Cash sends nothing for tag 1,
       /// and the receiver's constructor restores Cash, while any other WalletType is written. If
       /// the two ever differed, a value equal to the DefaultValue would be dropped and then read
       /// back as the initializer.
       /// </summary>
       private dystopia.protocol.constant.WalletType _wtype = dystopia.protocol.constant.WalletType.Cash;
       [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.WalletType.Cash)]
       public dystopia.protocol.constant.WalletType wtype
       {
           get { return _wtype; }
           set { _wtype = value; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
   
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RAddTicket")]
   public partial class RAddTicket : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// This has the same shape as RRetryStage without retry_count: a required result at tag 1
       /// and an optional wallet at tag 2.
       /// </summary>
       public RAddTicket() {}
       
       private dystopia.protocol.packetresult.PACKETRESULT _result;
       [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       public dystopia.protocol.packetresult.PACKETRESULT result
       {
           get { return _result; }
           set { _result = value; }
       }
       /// <summary>
       /// A null wallet is skipped on write, so after a read the reader must expect null whenever
       /// tag 2 was absent.
       /// </summary>
       private dystopia.protocol.constant.Wallet _wallet = null;
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.constant.Wallet))]
       public dystopia.protocol.constant.Wallet wallet
       {
           get { return _wallet; }
           set { _wallet = value; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
   
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEnterTraining")]
   public partial class QEnterTraining : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// The cost list takes tag 1 here and training_id takes tag 2; QResultTraining uses
       /// different tags for the same names.
       /// </summary>
       public QEnterTraining() {}
       
       /// <summary>
       /// This is a getter-only list, so deserialization appends Cost entries to the existing list
       /// and the property never yields null.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> _cost = new global::System.Collections.Generic.List<dystopia.protocol.constant.Cost>();
       [global::ProtoBuf.ProtoMember(1, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> cost
       {
           get { return _cost; }
       }
  
       /// <summary>
       /// The empty string equals the DefaultValue, so it is not written. A message without tag 2
       /// reads back as this empty initializer, not as null.
       /// </summary>
       private string _training_id = "";
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"training_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue("")]
       public string training_id
       {
           get { return _training_id; }
           set { _training_id = value; }
       }
       /// <summary>
       /// noti_id appears at tag 3 here, at tag 5 in REnterTraining and at tag 4 in
       /// RResultTraining. Only the tag within each message counts on the wire.
       /// </summary>
       private int _noti_id = default(int);
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"noti_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int noti_id
       {
           get { return _noti_id; }
           set { _noti_id = value; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
 
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REnterTraining")]
   public partial class REnterTraining : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// After the required result, every field is optional, including wallet, the two times and
       /// noti_id.
       /// </summary>
       public REnterTraining() {}
       
       private dystopia.protocol.packetresult.PACKETRESULT _result;
       [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       public dystopia.protocol.packetresult.PACKETRESULT result
       {
           get { return _result; }
           set { _result = value; }
       }
       private dystopia.protocol.constant.Wallet _wallet = null;
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.constant.Wallet))]
       public dystopia.protocol.constant.Wallet wallet
       {
           get { return _wallet; }
           set { _wallet = value; }
       }
       /// <summary>
       /// start_time and end_time are 32-bit here, while BattleInfo uses 64-bit fields of the same
       /// names, so a value copied from there must fit within int range.
       /// </summary>
       private int _start_time = default(int);
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int start_time
       {
           get { return _start_time; }
           set { _start_time = value; }
       }
       private int _end_time = default(int);
       [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int end_time
       {
           get { return _end_time; }
           set { _end_time = value; }
       }
       /// <summary>
       /// A noti_id of 0 is omitted, which a reader cannot tell apart from a sender that never set
       /// it.
       /// </summary>
       private int _noti_id = default(int);
       [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"noti_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int noti_id
       {
           get { return _noti_id; }
           set { _noti_id = value; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QTrainingList")]
   public partial class QTrainingList : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// This contract declares no fields. It serializes to an empty payload unless extension data
       /// was stored, so only its type tells it apart from other empty messages.
       /// </summary>
       public QTrainingList() {}
       
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RTrainingList")]
   public partial class RTrainingList : global::ProtoBuf.IExtensible
   {
       public RTrainingList() {}
       
       /// <summary>
       /// The result stays at required tag 1, so even a response with an empty training list
       /// carries at least that one field.
       /// </summary>
       private dystopia.protocol.packetresult.PACKETRESULT _result;
       [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       public dystopia.protocol.packetresult.PACKETRESULT result
       {
           get { return _result; }
           set { _result = value; }
       }
       /// <summary>
       /// Each Training is written as its own tag 2 entry in list order. An empty list adds nothing
       /// after the result.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.training.Training> _training = new global::System.Collections.Generic.List<dystopia.protocol.training.Training>();
       [global::ProtoBuf.ProtoMember(2, Name=@"training", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.training.Training> training
       {
           get { return _training; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QResultTraining")]
   public partial class QResultTraining : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// All three fields are optional, and an instance left at its defaults encodes to nothing.
       /// </summary>
       public QResultTraining() {}
       
       /// <summary>
       /// Complete is both the initializer and the DefaultValue. Sending Complete therefore writes
       /// no tag 1, and the reader rebuilds it from its own constructor; any other ResultType is
       /// written.
       /// </summary>
       private ResultType _resulttype = ResultType.Complete;
       [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resulttype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(ResultType.Complete)]
       public ResultType resulttype
       {
           get { return _resulttype; }
           set { _resulttype = value; }
       }
       /// <summary>
       /// The Cost list here sits at tag 2, one tag later than in QEnterTraining, because
       /// resulttype holds tag 1.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> _cost = new global::System.Collections.Generic.List<dystopia.protocol.constant.Cost>();
       [global::ProtoBuf.ProtoMember(2, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> cost
       {
           get { return _cost; }
       }
       /// <summary>
       /// training_id is at tag 3 here but at tag 2 in QEnterTraining, so code that handles both
       /// messages must read each message's own property.
       /// </summary>
       private string _training_id = "";
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"training_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue("")]
       public string training_id
       {
           get { return _training_id; }
           set { _training_id = value; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RResultTraining")]
   public partial class RResultTraining : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// After the required result, this contract can return wallet and character snapshots, a
       /// noti_id and a quest list, all optional.
       /// </summary>
       public RResultTraining() {}
       
       private dystopia.protocol.packetresult.PACKETRESULT _result;
       [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       public dystopia.protocol.packetresult.PACKETRESULT result
       {
           get { return _result; }
           set { _result = value; }
       }
       private dystopia.protocol.constant.Wallet _wallet = null;
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.constant.Wallet))]
       public dystopia.protocol.constant.Wallet wallet
       {
           get { return _wallet; }
           set { _wallet = value; }
       }
       /// <summary>
       /// The Character reference starts as null and is written only when assigned, so a reader
       /// must check it before use.
       /// </summary>
       private dystopia.protocol.character.Character _character = null;
       [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
       [global::System.ComponentModel.DefaultValue(default(dystopia.protocol.character.Character))]
       public dystopia.protocol.character.Character character
       {
           get { return _character; }
           set { _character = value; }
       }
       private int _noti_id = default(int);
       [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"noti_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
       public int noti_id
       {
           get { return _noti_id; }
           set { _noti_id = value; }
       }
       /// <summary>
       /// Quests repeat at tag 5 in list order, and deserialization appends them to this list
       /// rather than replacing it.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
       [global::ProtoBuf.ProtoMember(5, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
       {
           get { return _quests; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
   
 
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEnterGoldenStage")]
   public partial class QEnterGoldenStage : global::ProtoBuf.IExtensible
   {
       /// <summary>
       /// None of the three fields is required, and an instance left at its defaults encodes to
       /// zero bytes.
       /// </summary>
       public QEnterGoldenStage() {}
       
       /// <summary>
       /// The Cost list occupies tag 1 and follows the same append-on-read, omit-when-empty rules
       /// as the other Cost lists.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> _cost = new global::System.Collections.Generic.List<dystopia.protocol.constant.Cost>();
       [global::ProtoBuf.ProtoMember(1, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> cost
       {
           get { return _cost; }
       }
       /// <summary>
       /// TicketEnter is both the initializer and the DefaultValue. That value is not sent and is
       /// restored by the reader's constructor; any other EnterType goes out at tag 2. The
       /// initializer and the DefaultValue must change together.
       /// </summary>
       private dystopia.protocol.constant.EnterType _enter_type = dystopia.protocol.constant.EnterType.TicketEnter;
       [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enter_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.EnterType.TicketEnter)]
       public dystopia.protocol.constant.EnterType enter_type
       {
           get { return _enter_type; }
           set { _enter_type = value; }
       }
       /// <summary>
       /// Buffs take tag 3 here but tag 5 in QInstantCompleteStage. The serializer writes each Buff
       /// as its own entry and never checks for duplicates.
       /// </summary>
       private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> _buffs = new global::System.Collections.Generic.List<dystopia.protocol.constant.Buff>();
       [global::ProtoBuf.ProtoMember(3, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
       public global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> buffs
       {
           get { return _buffs; }
       }
       private global::ProtoBuf.IExtension extensionObject;
       global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
         { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
   }
	
}
