/*
 * Declares the protobuf-net contracts for stage play: a challenge-stage result and retry pair, and
 * infiltrate-stage prepare, enter, result and retry pairs, each Q class matched by an R class with
 * the same suffix. The classes hold no logic. Protobuf-net reads and writes them by the tag
 * numbers on their properties, skips optional scalars equal to their DefaultValue and null nested
 * messages, and adds repeated elements to getter-only lists that are never null. Every R class
 * opens with a required result at tag 1, and every class keeps unknown tags in its extension
 * object so they survive a round trip.
 */
namespace dystopia.protocol.stage {
  /// <summary>
  /// All five fields are optional ints defaulting to 0. A message whose values are all zero
  /// therefore serializes to zero bytes, and a reader can't tell a sent 0 from an absent field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QResultChallengeStage")]
  public class QResultChallengeStage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _take_exp = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"take_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int take_exp
    {
      get { return _take_exp; }
      set { _take_exp = value; }
    }
    private int _take_gold = default(int);
    /// <summary>
    /// With tag 2 and the varint wire type, the key byte is (2&lt;&lt;3)|0 = 0x10. A take_gold of
    /// 300 follows as 0xAC 0x02, so the field costs three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"take_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int take_gold
    {
      get { return _take_gold; }
      set { _take_gold = value; }
    }
    private int _clear_round = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clear_round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clear_round
    {
      get { return _clear_round; }
      set { _clear_round = value; }
    }
    private int _clear_time = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clear_time
    {
      get { return _clear_time; }
      set { _clear_time = value; }
    }
    /// <summary>
    /// An index of 0 is the default and is never written, so it reads back the same as an index
    /// that was never set.
    /// </summary>
    private int _last_kill_idx = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"last_kill_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int last_kill_idx
    {
      get { return _last_kill_idx; }
      set { _last_kill_idx = value; }
    }
    /// <summary>
    /// Explicit, so it is only callable through IExtensible; protobuf-net uses it to stash and
    /// replay fields whose tags this class doesn't declare.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Character and Wallet stay null unless assigned and are then left out of the payload, so a
  /// reader must null-check both and can't rely on them being present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RResultChallengeStage")]
  public class RResultChallengeStage : global::ProtoBuf.IExtensible {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    private global::ProtoBuf.IExtension extensionObject;
    private dystopia.protocol.character.Character _character = null;
    private dystopia.protocol.constant.Wallet _wallet = null;
    /// <summary>
    /// Readonly and created with the object, so the quests property never returns null.
    /// Deserializing calls Add once per tag-4 element, which means reading into an already-filled
    /// instance appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
    /// <summary>
    /// Required, so tag 1 is written even when result holds the enum's zero value; the optional
    /// fields after it may all be absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Written as a length-delimited field with key (2&lt;&lt;3)|2 = 0x12, followed by the byte
    /// length of the serialized Character and then its bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.character.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// Each Quest goes out as its own tag-4 record, in list order; an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
    {
      get { return _quests; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds only an optional Cost. When cost is null the whole message serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QRetryChallengeStage")]
  public class QRetryChallengeStage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private dystopia.protocol.constant.Cost _cost = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.constant.Cost cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Has the same field layout and tag numbers as RRetryChallengeStage's counterpart
  /// RRetryInfiltrateStage: result, an optional wallet, and a retry_count that is omitted when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RRetryChallengeStage")]
  public class RRetryChallengeStage : global::ProtoBuf.IExtensible {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    private global::ProtoBuf.IExtension extensionObject;
    private dystopia.protocol.constant.Wallet _wallet = null;
    private int _retry_count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"retry_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int retry_count
    {
      get { return _retry_count; }
      set { _retry_count = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The roomGuid, worldId, areaId and stageId fields use tags 1 to 4 with the same types as in
  /// QEnterInfiltrateStage and QResultInfiltrateStage. Only this class adds is_master and the cost
  /// and buffs lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QPrepareInfiltrateStage")]
  public class QPrepareInfiltrateStage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An empty roomGuid equals the DefaultValue and is not written, so an absent field decodes as
    /// "" rather than null.
    /// </summary>
    private string _roomGuid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomGuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roomGuid
    {
      get { return _roomGuid; }
      set { _roomGuid = value; }
    }
    private int _worldId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"worldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int worldId
    {
      get { return _worldId; }
      set { _worldId = value; }
    }
    private int _areaId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int areaId
    {
      get { return _areaId; }
      set { _areaId = value; }
    }
    private int _stageId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stageId
    {
      get { return _stageId; }
      set { _stageId = value; }
    }
    /// <summary>
    /// false is the default and is omitted; only true puts the varint 1 under tag 5 on the wire.
    /// </summary>
    private bool _is_master = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_master", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_master
    {
      get { return _is_master; }
      set { _is_master = value; }
    }
    /// <summary>
    /// Getter-only and never null. Protobuf-net fills it through Add, so callers change its
    /// contents in place rather than assigning a new list. Each Cost is written as a separate tag-6
    /// record in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> _cost = new global::System.Collections.Generic.List<dystopia.protocol.constant.Cost>();
    [global::ProtoBuf.ProtoMember(6, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> cost
    {
      get { return _cost; }
    }
  
    /// <summary>
    /// Same pattern as the cost list: each Buff is its own tag-7 record, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> _buffs = new global::System.Collections.Generic.List<dystopia.protocol.constant.Buff>();
    [global::ProtoBuf.ProtoMember(7, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> buffs
    {
      get { return _buffs; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries nothing but the required result, so every serialized instance holds at least the two
  /// bytes of tag 1 (key 0x08 plus a one-byte varint for small values).
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RPrepareInfiltrateStage")]
  public class RPrepareInfiltrateStage : global::ProtoBuf.IExtensible {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
   
  /// <summary>
  /// Repeats the four identifying fields of QPrepareInfiltrateStage at the same tags, without the
  /// master flag or the lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEnterInfiltrateStage")]
  public class QEnterInfiltrateStage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Optional with default "", so an empty room id is simply absent from the payload.
    /// </summary>
    private string _roomGuid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomGuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roomGuid
    {
      get { return _roomGuid; }
      set { _roomGuid = value; }
    }
    private int _worldId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"worldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int worldId
    {
      get { return _worldId; }
      set { _worldId = value; }
    }
    private int _areaId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int areaId
    {
      get { return _areaId; }
      set { _areaId = value; }
    }
    private int _stageId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stageId
    {
      get { return _stageId; }
      set { _stageId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs the required result with four repeated fields and an optional wallet. None of the lists
  /// can be null, and each is filled element by element while deserializing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REnterInfiltrateStage")]
  public class REnterInfiltrateStage : global::ProtoBuf.IExtensible {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    /// <summary>
    /// Its elements go out packed under tag 2, unlike the message lists, which use one record per
    /// element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _presets = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    private readonly global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropGold> _enemyDropGolds = new global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropGold>();
    private readonly global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward> _enemyDropRewards = new global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward>();
    private dystopia.protocol.constant.Wallet _wallet = null;
    private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Packed encoding writes one key, a total length, then the bare varints. For presets [1, 2,
    /// 300] that is 0x12 0x04 0x01 0x02 0xAC 0x02, six bytes, against seven bytes unpacked, where
    /// each element repeats the key 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"presets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<int> presets
    {
      get { return _presets; }
    }
      
    /// <summary>
    /// Each EnemyDropGold is written as its own length-delimited tag-3 record, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"enemyDropGolds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropGold> enemyDropGolds
    {
      get { return _enemyDropGolds; }
    }
  
    [global::ProtoBuf.ProtoMember(4, Name=@"enemyDropRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward> enemyDropRewards
    {
      get { return _enemyDropRewards; }
    }
  
    /// <summary>
    /// Stays null unless assigned and is then omitted, so readers must check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    [global::ProtoBuf.ProtoMember(6, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
    {
      get { return _quests; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The four identifying fields mirror the prepare and enter requests. The class adds a nested
  /// Result enum, summed gold and experience, killed monster ids, drop rewards and a BattleInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QResultInfiltrateStage")]
  public class QResultInfiltrateStage : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _roomGuid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roomGuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roomGuid
    {
      get { return _roomGuid; }
      set { _roomGuid = value; }
    }
    private int _worldId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"worldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int worldId
    {
      get { return _worldId; }
      set { _worldId = value; }
    }
    private int _areaId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int areaId
    {
      get { return _areaId; }
      set { _areaId = value; }
    }
    private int _stageId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stageId
    {
      get { return _stageId; }
      set { _stageId = value; }
    }
    /// <summary>
    /// Defaults to CLEAR (wire value 0). A CLEAR result is never written, and a reader that finds
    /// tag 5 missing sets CLEAR, so only FAIL appears on the wire, as key 0x28 followed by 0x01.
    /// </summary>
    private QResultInfiltrateStage.Result _result = QResultInfiltrateStage.Result.CLEAR;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(QResultInfiltrateStage.Result.CLEAR)]
    public QResultInfiltrateStage.Result result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A sum of 0 is the default and is omitted; negative sums would cost ten varint bytes apiece.
    /// </summary>
    private int _takesGoldSum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"takesGoldSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int takesGoldSum
    {
      get { return _takesGoldSum; }
      set { _takesGoldSum = value; }
    }
    private int _takesExpSum = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"takesExpSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int takesExpSum
    {
      get { return _takesExpSum; }
      set { _takesExpSum = value; }
    }
    /// <summary>
    /// Each string is written as its own tag-8 record, so duplicates are kept and order is
    /// preserved through a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _kill_monster_ids = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(8, Name=@"kill_monster_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> kill_monster_ids
    {
      get { return _kill_monster_ids; }
    }
  
    /// <summary>
    /// Shares the EnemyDropReward type with REnterInfiltrateStage but sits at tag 9 here rather
    /// than tag 4, so tag numbers can't be copied between the two classes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward> _enemyDropRewards = new global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward>();
    [global::ProtoBuf.ProtoMember(9, Name=@"enemyDropRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.stage.EnemyDropReward> enemyDropRewards
    {
      get { return _enemyDropRewards; }
    }
  
    /// <summary>
    /// Tag 10 still fits a one-byte key, (10&lt;&lt;3)|2 = 0x52; a null battleInfo is left out
    /// entirely.
    /// </summary>
    private dystopia.protocol.stage.BattleInfo _battleInfo = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.stage.BattleInfo battleInfo
    {
      get { return _battleInfo; }
      set { _battleInfo = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    /// <summary>
    /// ProtoEnum Value fixes each member's wire number. Changing CLEAR or FAIL away from 0 and 1
    /// would decode existing payloads to the wrong member, and CLEAR must stay the member equal to
    /// the DefaultValue above.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Result")]
    public enum Result {
      
      [global::ProtoBuf.ProtoEnum(Name=@"CLEAR", Value=0)]
      CLEAR = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=1)]
      FAIL = 1
    }
  
  }

  /// <summary>
  /// Carries an optional Wallet and Character, which are null until assigned, plus Reward and Quest
  /// lists that are always present but may be empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RResultInfiltrateStage")]
  public class RResultInfiltrateStage : global::ProtoBuf.IExtensible {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    private global::ProtoBuf.IExtension extensionObject;
    private dystopia.protocol.constant.Wallet _wallet = null;
    private dystopia.protocol.character.Character _character = null;

    /// <summary>
    /// Each Reward is its own tag-4 record. Deserializing into an instance that already holds
    /// rewards appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> _drop_item_reward = new global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
    private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.character.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
      
    [global::ProtoBuf.ProtoMember(4, Name=@"drop_item_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> drop_item_reward
    {
      get { return _drop_item_reward; }
    }
  
    [global::ProtoBuf.ProtoMember(5, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
    {
      get { return _quests; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Unlike QRetryChallengeStage, which sends only a cost at tag 1, this class puts the world, area
  /// and stage ids at tags 1 to 3 and the cost at tag 4. The two retry requests are therefore not
  /// wire-compatible.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QRetryInfiltrateStage")]
  public class QRetryInfiltrateStage : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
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
    /// Null unless assigned; a null cost is omitted, so a message with zero ids and no cost is
    /// empty.
    /// </summary>
    private dystopia.protocol.constant.Cost _cost = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.constant.Cost cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same tags and types as RRetryChallengeStage, so the bytes of either can be parsed as the
  /// other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RRetryInfiltrateStage")]
  public class RRetryInfiltrateStage : global::ProtoBuf.IExtensible {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    private global::ProtoBuf.IExtension extensionObject;
    private dystopia.protocol.constant.Wallet _wallet = null;
    private int _retry_count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    /// <summary>
    /// A count of 0 equals the DefaultValue and is not written; an absent tag 3 reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"retry_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int retry_count
    {
      get { return _retry_count; }
      set { _retry_count = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }


}
