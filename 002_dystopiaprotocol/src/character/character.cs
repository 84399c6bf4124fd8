/*
 * Declares protobuf-net message contracts: a Character record with its nested Stage, Skill and
 * AutoPlayMCSRate entries, and Q- and R-prefixed pairs. The Q classes carry small inputs such as
 * slot numbers, skill ids, a Cost or a CharacterId. The R classes carry a required PACKETRESULT
 * plus returned state such as a Character, a Wallet or a slot count. Each class is only a property
 * bag: the ProtoMember tag number, not the property name, binds a member on the wire, and
 * DefaultValue marks the value the serializer omits. Every class keeps an extension object, so
 * fields it does not declare survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using dystopia.protocol.constant;
using dystopia.protocol.item;
using dystopia.protocol.packetresult;
using dystopia.protocol.synapse;
namespace dystopia.protocol.character
{
  [Serializable, ProtoContract(Name = "Stage")]
  public partial class Stage : IExtensible
  {

    /// <summary>
    /// Plain int with no initializer, so a missing field 1 leaves 0, which matches
    /// DefaultValue(default(int)); a world_id of 0 is therefore never written. Example: world_id 3
    /// goes out as key byte 0x08 (tag 1, varint wire type) followed by the single byte 0x03.
    /// </summary>
    private int _world_id;
    [ProtoMember(1, IsRequired = false, Name = "world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int world_id
    {
      get { return _world_id; }
      set { _world_id = value; }
    }
    private int _area_id;
    /// <summary>
    /// TwosComplement is a plain varint: non-negative ids up to 127 take one byte, but a negative
    /// id is sign-extended and costs ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int area_id
    {
      get { return _area_id; }
      set { _area_id = value; }
    }
    private int _stage_id;
    [ProtoMember(3, IsRequired = false, Name = "stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int stage_id
    {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    /// <summary>
    /// Holds wire fields this class does not declare. GetExtensionObject creates it lazily, only
    /// when called with createIfMissing true, so messages without unknown fields carry no extra
    /// object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = "Skill")]
  public partial class Skill : IExtensible
  {

    /// <summary>
    /// Initialised to the empty string to match DefaultValue(""): an empty id is not written, and a
    /// reader that sees no field 1 gets "" from this initializer rather than null.
    /// </summary>
    private string _skill_id = "";
    [ProtoMember(1, IsRequired = false, Name = "skill_id", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string skill_id
    {
      get { return _skill_id; }
      set { _skill_id = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must name the same enum member. If they differed, a sender
    /// holding AllSkill would omit the field, while a fresh reader would start from the other value
    /// and silently end up with a different category.
    /// </summary>
    private global::dystopia.protocol.constant.SkillCategory _skill_category = dystopia.protocol.constant.SkillCategory.AllSkill;
    [ProtoMember(2, IsRequired = false, Name = "skill_category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(dystopia.protocol.constant.SkillCategory.AllSkill)]
    public global::dystopia.protocol.constant.SkillCategory skill_category
    {
      get { return _skill_category; }
      set { _skill_category = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "AutoPlayMCSRate")]
  public partial class AutoPlayMCSRate : IExtensible
  {

      // 시작 장비 스킬 이름
      private string _startSkillName = "";
      /// <summary>
      /// Strings use DataFormat.Default, which writes them length-prefixed as UTF-8; the empty
      /// default is left out of the output.
      /// </summary>
      [ProtoMember(1, IsRequired = false, Name = "startSkillName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
      public string startSkillName
      {
          get { return _startSkillName; }
          set { _startSkillName = value; }
      }

      // MCS 명
      private string _mcsName = "";
      [ProtoMember(2, IsRequired = false, Name = "mcsName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
      public string mcsName
      {
          get { return _mcsName; }
          set { _mcsName = value; }
      }

      // 성공 횟수
      private int _susscess;
      /// <summary>
      /// susscess and fail are independent counters on tags 3 and 4. Nothing in this class keeps
      /// them consistent with each other or derives anything from them.
      /// </summary>
      [ProtoMember(3, IsRequired = false, Name = "susscess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int susscess
      {
          get { return _susscess; }
          set { _susscess = value; }
      }

      // 실패 횟수
      private int _fail;
      [ProtoMember(4, IsRequired = false, Name = "fail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int fail
      {
          get { return _fail; }
          set { _fail = value; }
      }

      // 쿨타임 전 mcs 발동 시간
      private int _beforeInstatnPlayTime;
      /// <summary>
      /// Stored as int, so fractional values cannot travel in this field or in
      /// afterInstatnPlayTime, unlike the float on tag 7.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name = "beforeInstatnPlayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int beforeInstatnPlayTime
      {
          get { return _beforeInstatnPlayTime; }
          set { _beforeInstatnPlayTime = value; }
      }

      // 쿨타임 후 mcs 발동 시간
      private int _afterInstatnPlayTime;
      [ProtoMember(6, IsRequired = false, Name = "afterInstatnPlayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
      public int afterInstatnPlayTime
      {
          get { return _afterInstatnPlayTime; }
          set { _afterInstatnPlayTime = value; }
      }

      // 쿨타임 후 평균 발동시간 정산
      private float _afterInstatnPlayTimeSum;
      /// <summary>
      /// FixedSize float: a non-zero value is always written as key 0x3D (tag 7, 32-bit wire type)
      /// plus exactly 4 bytes, while 0.0 equals the default and is skipped.
      /// </summary>
      [ProtoMember(7, IsRequired = false, Name = "afterInstatnPlayTimeSum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
      public float afterInstatnPlayTimeSum
      {
          get { return _afterInstatnPlayTimeSum; }
          set { _afterInstatnPlayTimeSum = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = "Character")]
  public partial class Character : IExtensible
  {
    /// <summary>
    /// Repeated fields are get-only lists created with the object, so callers add and remove
    /// elements instead of replacing the list, and the property is never null. When reading,
    /// protobuf-net appends to this same instance, so deserializing into an object that already
    /// holds skills keeps the old entries.
    /// </summary>
    private readonly List<Skill> _skills = new List<Skill>();
    /// <summary>
    /// Skills sit on tag 11 even though they are declared first. Tags, not declaration order, bind
    /// these members, and an empty list writes nothing at all.
    /// </summary>
    [ProtoMember(11, Name = "skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Skill> skills
    {
      get { return _skills; }
    }
  
    /// <summary>
    /// Each element is written as its own tag-12 length-delimited sub-message, using the Item
    /// contract from dystopia.protocol.item.
    /// </summary>
    private readonly List<global::dystopia.protocol.item.Item> _items = new List<global::dystopia.protocol.item.Item>();
    [ProtoMember(12, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::dystopia.protocol.item.Item> items
    {
      get { return _items; }
    }
  
    /// <summary>
    /// Same list pattern on tag 13, with the Synapse contract from dystopia.protocol.synapse as the
    /// element type.
    /// </summary>
    private readonly List<global::dystopia.protocol.synapse.Synapse> _synapses = new List<global::dystopia.protocol.synapse.Synapse>();
    [ProtoMember(13, Name = "synapses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::dystopia.protocol.synapse.Synapse> synapses
    {
      get { return _synapses; }
    }
  
    private int _character_slot;
    /// <summary>
    /// Slot 0 is both the default and an omitted value, so a receiver sees the same 0 whether the
    /// sender set slot 0 or never set the slot.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "character_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int character_slot
    {
      get { return _character_slot; }
      set { _character_slot = value; }
    }
    /// <summary>
    /// Both the initializer and DefaultValue use CharacterId.System, so System is the value a
    /// receiver sees whenever field 2 is missing.
    /// </summary>
    private global::dystopia.protocol.constant.CharacterId _character_id = dystopia.protocol.constant.CharacterId.System;
    [ProtoMember(2, IsRequired = false, Name = "character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(dystopia.protocol.constant.CharacterId.System)]
    public global::dystopia.protocol.constant.CharacterId character_id
    {
      get { return _character_id; }
      set { _character_id = value; }
    }
    private string _nickname = "";
    [ProtoMember(3, IsRequired = false, Name = "nickname", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private int _level;
    /// <summary>
    /// Varint on tag 4: level 5 costs two bytes, key 0x20 followed by 0x05.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _exp;
    /// <summary>
    /// exp 300 is written as key 0x28 followed by the two-byte varint 0xAC 0x02, because values of
    /// 128 and above need a second byte.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = "exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// As with character_id, the initializer and DefaultValue agree on CharacterStatus.Normal, so
    /// Normal is never written and a missing field decodes as Normal.
    /// </summary>
    private global::dystopia.protocol.constant.CharacterStatus _status = dystopia.protocol.constant.CharacterStatus.Normal;
    [ProtoMember(6, IsRequired = false, Name = "status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(dystopia.protocol.constant.CharacterStatus.Normal)]
    public global::dystopia.protocol.constant.CharacterStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// The nested Stage defaults to null and is written only when set, so readers must check for
    /// null before using its world_id, area_id or stage_id. lastEnteredStage and lastClearedStage
    /// are separate instances on tags 7 and 8.
    /// </summary>
    private global::dystopia.protocol.character.Stage _lastEnteredStage = null;
    [ProtoMember(7, IsRequired = false, Name = "lastEnteredStage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.character.Stage lastEnteredStage
    {
      get { return _lastEnteredStage; }
      set { _lastEnteredStage = value; }
    }
    private global::dystopia.protocol.character.Stage _lastClearedStage = null;
    [ProtoMember(8, IsRequired = false, Name = "lastClearedStage", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.character.Stage lastClearedStage
    {
      get { return _lastClearedStage; }
      set { _lastClearedStage = value; }
    }
    /// <summary>
    /// stack_skill_point and learn_skill_point are separate counters on tags 9 and 10. This class
    /// enforces no relation between them or with the skills list.
    /// </summary>
    private int _stack_skill_point;
    [ProtoMember(9, IsRequired = false, Name = "stack_skill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int stack_skill_point
    {
      get { return _stack_skill_point; }
      set { _stack_skill_point = value; }
    }
    private int _learn_skill_point;
    [ProtoMember(10, IsRequired = false, Name = "learn_skill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int learn_skill_point
    {
      get { return _learn_skill_point; }
      set { _learn_skill_point = value; }
    }
    private int _extended_inven;
    /// <summary>
    /// extended_inven takes tag 14, after the three list tags 11 to 13; a new member needs a tag
    /// not used anywhere in this class.
    /// </summary>
    [ProtoMember(14, IsRequired = false, Name = "extended_inven", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int extended_inven
    {
      get { return _extended_inven; }
      set { _extended_inven = value; }
    }
      
    private readonly List<int> _research_ids = new List<int>();
    /// <summary>
    /// Repeated ints without IsPacked: each id is written with its own key byte 0x78 (tag 15,
    /// varint), so the ids 1, 2 and 3 take six bytes in total.
    /// </summary>
    [ProtoMember(15, Name = "research_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> research_ids
    {
      get { return _research_ids; }
    }

      // mcs 발동 비율 리스트 
      private readonly List<global::dystopia.protocol.character.AutoPlayMCSRate> _autoPlayMCSRateList = new List<global::dystopia.protocol.character.AutoPlayMCSRate>();
      /// <summary>
      /// Tags of 16 and above need a two-byte key. For this length-delimited list that key is 0x82
      /// 0x01, repeated before every AutoPlayMCSRate element.
      /// </summary>
      [ProtoMember(16, Name = "autoPlayMCSRateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<global::dystopia.protocol.character.AutoPlayMCSRate> autoPlayMCSRateList
      {
          get { return _autoPlayMCSRateList; }
      }

      /// <summary>
      /// The four record members on tags 17 to 20 are referenced by their full
      /// dystopia.protocol.record names. Each defaults to null and is sent only when assigned.
      /// </summary>
      private global::dystopia.protocol.record.ChallengeRecord _challenge_record = null;
      [ProtoMember(17, IsRequired = false, Name = "challenge_record", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
      public global::dystopia.protocol.record.ChallengeRecord challenge_record
      {
          get { return _challenge_record; }
          set { _challenge_record = value; }
      }
      private global::dystopia.protocol.record.DuelRecord _duel_record = null;
      [ProtoMember(18, IsRequired = false, Name = "duel_record", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
      public global::dystopia.protocol.record.DuelRecord duel_record
      {
          get { return _duel_record; }
          set { _duel_record = value; }
      }
      private global::dystopia.protocol.record.GoldenStageRecord _golden_record = null;
      [ProtoMember(19, IsRequired = false, Name = "golden_record", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
      public global::dystopia.protocol.record.GoldenStageRecord golden_record
      {
          get { return _golden_record; }
          set { _golden_record = value; }
      }
      private global::dystopia.protocol.record.NonstopStageRecord _nonstop_record = null;
      [ProtoMember(20, IsRequired = false, Name = "nonstop_record", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
      public global::dystopia.protocol.record.NonstopStageRecord nonstop_record
      {
          get { return _nonstop_record; }
          set { _nonstop_record = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  [Serializable, ProtoContract(Name = "QSkillLearn")]
  public partial class QSkillLearn : IExtensible
  {
    private readonly List<string> _skill_ids = new List<string>();
    /// <summary>
    /// Several ids can travel in one request, each as its own tag-1 entry. A List keeps duplicates,
    /// so repeated ids are written exactly as they were added.
    /// </summary>
    [ProtoMember(1, Name = "skill_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> skill_ids
    {
      get { return _skill_ids; }
    }
  
    private global::dystopia.protocol.constant.SkillCategory _category = dystopia.protocol.constant.SkillCategory.AllSkill;
    /// <summary>
    /// Defaults to AllSkill in both places, so a request that never sets category decodes as
    /// AllSkill on the receiving side.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(dystopia.protocol.constant.SkillCategory.AllSkill)]
    public global::dystopia.protocol.constant.SkillCategory category
    {
      get { return _category; }
      set { _category = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "RSkillLearn")]
  public partial class RSkillLearn : IExtensible
  {

    private global::dystopia.protocol.packetresult.PACKETRESULT _result;
    /// <summary>
    /// IsRequired = true with no DefaultValue means the result is written on every serialization,
    /// even when it holds the enum's zero value, so a receiver always gets an explicit code.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::dystopia.protocol.character.Character _character = null;
    /// <summary>
    /// null unless the sender fills it in; a receiver of only a result code must not assume a
    /// Character came back.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "character", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.character.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "QSkillInit")]
  public partial class QSkillInit : IExtensible
  {

    private global::dystopia.protocol.constant.Cost _cost = null;
    /// <summary>
    /// The Cost contract comes from dystopia.protocol.constant; while it is null nothing is written
    /// for tag 1.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "cost", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.constant.Cost cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private global::dystopia.protocol.constant.SkillCategory _category = dystopia.protocol.constant.SkillCategory.AllSkill;
    [ProtoMember(2, IsRequired = false, Name = "category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(dystopia.protocol.constant.SkillCategory.AllSkill)]
    public global::dystopia.protocol.constant.SkillCategory category
    {
      get { return _category; }
      set { _category = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "RSkillInit")]
  public partial class RSkillInit : IExtensible
  {

    private global::dystopia.protocol.packetresult.PACKETRESULT _result;
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::dystopia.protocol.character.Character _character = null;
    [ProtoMember(2, IsRequired = false, Name = "character", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.character.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    private global::dystopia.protocol.constant.Wallet _wallet = null;
    /// <summary>
    /// Wallet on tag 3 travels beside the Character on tag 2; either one can be null independently
    /// of the result code.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = "wallet", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "QCharacterList")]
  public partial class QCharacterList : IExtensible
  {
    /// <summary>
    /// Declares no fields, so a fresh instance serializes to zero bytes and only the message type
    /// tells it apart. Any fields a peer sends with it end up in the extension object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "RCharacterList")]
  public partial class RCharacterList : IExtensible
  {

    private global::dystopia.protocol.packetresult.PACKETRESULT _result;
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private readonly List<global::dystopia.protocol.character.Character> _character = new List<global::dystopia.protocol.character.Character>();
    /// <summary>
    /// Despite the singular name, this is a get-only list: several Character messages, each written
    /// under tag 2.
    /// </summary>
    [ProtoMember(2, Name = "character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::dystopia.protocol.character.Character> character
    {
      get { return _character; }
    }
  
    private int _have_slot;
    /// <summary>
    /// Optional count on tag 3; a count of 0 is omitted and decodes back to 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = "have_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int have_slot
    {
      get { return _have_slot; }
      set { _have_slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "QBuyNewSlot")]
  public partial class QBuyNewSlot : IExtensible
  {

    private global::dystopia.protocol.constant.Cost _cost = null;
    /// <summary>
    /// cost is bound to tag 2, and no member in this class uses tag 1, so a peer must send cost as
    /// field 2 or it lands in the extension object.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "cost", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.constant.Cost cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "RBuyNewSlot")]
  public partial class RBuyNewSlot : IExtensible
  {

    private global::dystopia.protocol.packetresult.PACKETRESULT _result;
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::dystopia.protocol.constant.Wallet _wallet = null;
    [ProtoMember(2, IsRequired = false, Name = "wallet", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private int _have_slot;
    /// <summary>
    /// Same tag-3 slot count as in RCharacterList, here returned beside the Wallet on tag 2.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = "have_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int have_slot
    {
      get { return _have_slot; }
      set { _have_slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "QAddNewCharacter")]
  public partial class QAddNewCharacter : IExtensible
  {

    private global::dystopia.protocol.constant.CharacterId _character_id = dystopia.protocol.constant.CharacterId.System;
    /// <summary>
    /// Defaults to CharacterId.System, so a request that omits character_id decodes as System.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "character_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(dystopia.protocol.constant.CharacterId.System)]
    public global::dystopia.protocol.constant.CharacterId character_id
    {
      get { return _character_id; }
      set { _character_id = value; }
    }
    private int _slot;
    /// <summary>
    /// Slot 0 is omitted on the wire and reads back as 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "RAddNewCharacter")]
  public partial class RAddNewCharacter : IExtensible
  {

    private global::dystopia.protocol.packetresult.PACKETRESULT _result;
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::dystopia.protocol.character.Character _character = null;
    [ProtoMember(2, IsRequired = false, Name = "character", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public global::dystopia.protocol.character.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "QSelectCharacter")]
  public partial class QSelectCharacter : IExtensible
  {

    private int _slot;
    /// <summary>
    /// Only the slot number travels; slot 0 produces an empty message.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "RSelectCharacter")]
  public partial class RSelectCharacter : IExtensible
  {

    private global::dystopia.protocol.packetresult.PACKETRESULT _result;
    /// <summary>
    /// Carries nothing but the required result code on tag 1.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "QDeleteCharacter")]
  public partial class QDeleteCharacter : IExtensible
  {

    private int _slot;
    /// <summary>
    /// As in QSelectCharacter, a slot of 0 is left off the wire and the message body is empty.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name = "RDeleteCharacter")]
  public partial class RDeleteCharacter : IExtensible
  {

    private global::dystopia.protocol.packetresult.PACKETRESULT _result;
    /// <summary>
    /// Result only, always written because it is marked required.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
