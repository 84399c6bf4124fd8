/*
 * Declares protobuf-net message contracts that the program serializes and deserializes: request
 * types prefixed Q, response types prefixed R, and nested data types. The classes hold no logic
 * beyond getters and setters. Each ProtoMember number fixes a property's identity on the wire.
 * Each R type starts with a required result field. RMyinfo pulls together most of the other types
 * here, including SimulationInfo with its two nested types and a list of OtherCharacter. Every
 * class implements IExtensible, so fields a reader does not know are kept and written out again
 * rather than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.login {
  [global::ProtoBuf.ProtoContract(Name=@"QIsPossibleLogin")]
  [global::System.Serializable]
  public partial class QIsPossibleLogin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request made of a required platform, two optional version strings, registration details
    /// and an optional nested UserInfo. The public parameterless constructor lets protobuf-net
    /// create the instance before it fills in the decoded fields, and the class is partial so more
    /// members can be added in another file.
    /// </summary>
    public QIsPossibleLogin() {}
    
    /// <summary>
    /// Required field, so protobuf-net writes it even when it holds the enum's zero value. Because
    /// the field has no initializer, that zero value is also what a fresh instance carries.
    /// TwosComplement encodes the raw value as a plain varint, so a negative value would take ten
    /// bytes.
    /// </summary>
    private dystopia.protocol.constant.PLATFORM _platform;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.constant.PLATFORM platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    /// <summary>
    /// The "" initializer and DefaultValue("") work together. An empty string is left out of the
    /// output, and a reader that finds no field 2 keeps the initializer's "", so both sides end up
    /// with the same value.
    /// </summary>
    private string _gamedata_version = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gamedata_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamedata_version
    {
      get { return _gamedata_version; }
      set { _gamedata_version = value; }
    }
    private string _client_version = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string client_version
    {
      get { return _client_version; }
      set { _client_version = value; }
    }
    /// <summary>
    /// Field numbers 100 and 101 sit above userInfo's 10. Only the numbers, not declaration order
    /// or property names, identify fields on the wire, so renaming is harmless but renumbering
    /// breaks peers built against the old numbers. A regType of IMEI equals the DefaultValue, so it
    /// is omitted and restored from the initializer when read.
    /// </summary>
    private RegistType _regType = RegistType.IMEI;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"regType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RegistType.IMEI)]
    public RegistType regType
    {
      get { return _regType; }
      set { _regType = value; }
    }
    private string _account_id = "";
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    /// <summary>
    /// Null is the default and a null reference is not written, so a receiver sees null unless the
    /// sender set a value. Readers must check for null before using the nested user data.
    /// </summary>
    private dystopia.protocol.user.UserInfo _userInfo = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.user.UserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }
    /// <summary>
    /// Holds any fields whose numbers this class does not declare, so they survive a read followed
    /// by a write. Extensible.GetExtensionObject creates the store only when createIfMissing is
    /// true; otherwise it returns whatever is already held.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so the method is reachable only through an IExtensible reference and
    /// not on the class's public surface.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RIsPossibleLogin")]
  [global::System.Serializable]
  public partial class RIsPossibleLogin : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The response made of a required result code and an optional possible flag.
    /// </summary>
    public RIsPossibleLogin() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A false value matches the DefaultValue and is not written. A receiver therefore cannot tell
    /// an explicit false from a missing field; both decode to false.
    /// </summary>
    private bool _possible = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"possible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool possible
    {
      get { return _possible; }
      set { _possible = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"QGenerateAccount")]
  [global::System.Serializable]
  public partial class QGenerateAccount : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries the same platform, regType and account_id as QIsPossibleLogin but at field numbers
    /// 1, 2 and 3 instead of 1, 100 and 101, plus a nickname at 4. The two layouts are not
    /// interchangeable on the wire.
    /// </summary>
    public QGenerateAccount() {}
    
    private dystopia.protocol.constant.PLATFORM _platform;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.constant.PLATFORM platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    private RegistType _regType = RegistType.IMEI;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"regType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RegistType.IMEI)]
    public RegistType regType
    {
      get { return _regType; }
      set { _regType = value; }
    }
    /// <summary>
    /// An empty string is omitted when writing and comes back as "" from the initializer when
    /// reading. The same rule applies to nickname below.
    /// </summary>
    private string _account_id = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RGenerateAccount")]
  [global::System.Serializable]
  public partial class RGenerateAccount : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The response to account generation: a required result code plus a user_code string that
    /// reads as "" when the sender left it empty or unset.
    /// </summary>
    public RGenerateAccount() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _user_code = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string user_code
    {
      get { return _user_code; }
      set { _user_code = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"QMyinfo")]
  [global::System.Serializable]
  public partial class QMyinfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request with no fields. A fresh instance serializes to zero bytes, and any fields that do
    /// arrive are kept only in extensionObject.
    /// </summary>
    public QMyinfo() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"SimulationInfo")]
  [global::System.Serializable]
  public partial class SimulationInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Groups two optional nested messages. Either reference may be null after decoding, because a
    /// null sub-message is not written.
    /// </summary>
    public SimulationInfo() {}
    
    /// <summary>
    /// The nested type is declared inside this class, so its full name includes SimulationInfo.
    /// Moving it out of the class changes the type name but not its wire form.
    /// </summary>
    private dystopia.protocol.login.SimulationInfo.GoldenStageInfo _golden_stage_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"golden_stage_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.login.SimulationInfo.GoldenStageInfo golden_stage_info
    {
      get { return _golden_stage_info; }
      set { _golden_stage_info = value; }
    }
    private dystopia.protocol.login.SimulationInfo.NonstopStageInfo _nonstop_stage_info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nonstop_stage_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.login.SimulationInfo.NonstopStageInfo nonstop_stage_info
    {
      get { return _nonstop_stage_info; }
      set { _nonstop_stage_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
      [global::ProtoBuf.ProtoContract(Name=@"GoldenStageInfo")]
      [global::System.Serializable]
      public partial class GoldenStageInfo : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// Two int counters that are omitted when 0. For example, gain_gold 0 with max_gold 500
        /// writes only field 2, and the reader restores gain_gold to 0 from default(int).
        /// </summary>
        public GoldenStageInfo() {}
        
        private int _gain_gold = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gain_gold
        {
          get { return _gain_gold; }
          set { _gain_gold = value; }
        }
        private int _max_gold = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_gold
        {
          get { return _max_gold; }
          set { _max_gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
      [global::ProtoBuf.ProtoContract(Name=@"NonstopStageInfo")]
      [global::System.Serializable]
      public partial class NonstopStageInfo : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// Same shape as GoldenStageInfo, with kill_count and max_kill as fields 1 and 2. Zero
        /// values are omitted and restored as 0.
        /// </summary>
        public NonstopStageInfo() {}
        
        private int _kill_count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int kill_count
        {
          get { return _kill_count; }
          set { _kill_count = value; }
        }
        private int _max_kill = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max_kill
        {
          get { return _max_kill; }
          set { _max_kill = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"OtherCharacter")]
  [global::System.Serializable]
  public partial class OtherCharacter : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Bundles a character with its research list, optional training and stage list. RMyinfo
    /// carries a list of these beside its own copies of the same kinds of data.
    /// </summary>
    public OtherCharacter() {}
    
    private dystopia.protocol.character.Character _character = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.character.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net adds decoded items into this
    /// existing instance. Decoding into an object that already holds items appends to them rather
    /// than replacing them. An empty list writes nothing, and the property is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.research.Research> _researchs = new global::System.Collections.Generic.List<dystopia.protocol.research.Research>();
    [global::ProtoBuf.ProtoMember(2, Name=@"researchs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.research.Research> researchs
    {
      get { return _researchs; }
    }
  
    /// <summary>
    /// Null by default and omitted when null, like the other optional sub-messages here.
    /// </summary>
    private dystopia.protocol.training.Training _training = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"training", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.training.Training training
    {
      get { return _training; }
      set { _training = value; }
    }
    private readonly global::System.Collections.Generic.List<dystopia.protocol.stage.Stage> _stages = new global::System.Collections.Generic.List<dystopia.protocol.stage.Stage>();
    [global::ProtoBuf.ProtoMember(4, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.stage.Stage> stages
    {
      get { return _stages; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RMyinfo")]
  [global::System.Serializable]
  public partial class RMyinfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The largest response here. It combines a required result with wallet, character, inventory,
    /// quests, simulation data, synapse inventory, research, attendance counters, season-reward
    /// flags, slot count, training, stages, other characters and completed tutorial ids. Reference
    /// members stay null and lists stay empty when the sender omits them.
    /// </summary>
    public RMyinfo() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private dystopia.protocol.constant.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    private dystopia.protocol.character.Character _character = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.character.Character character
    {
      get { return _character; }
      set { _character = value; }
    }
    private dystopia.protocol.inventory.Inventory _inventory = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"inventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.inventory.Inventory inventory
    {
      get { return _inventory; }
      set { _inventory = value; }
    }
    /// <summary>
    /// A repeated field backed by a readonly list. Each decoded Quest is appended, so reusing an
    /// instance for a second decode accumulates entries from both messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
    [global::ProtoBuf.ProtoMember(5, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
    {
      get { return _quests; }
    }
  
    /// <summary>
    /// References the SimulationInfo type declared above. A null value is not written, and readers
    /// must check it before reading either nested stage message.
    /// </summary>
    private dystopia.protocol.login.SimulationInfo _simulation_info = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"simulation_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.login.SimulationInfo simulation_info
    {
      get { return _simulation_info; }
      set { _simulation_info = value; }
    }
    private dystopia.protocol.synapseinventory.SynapseInventory _synapse_inventory = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"synapse_inventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.synapseinventory.SynapseInventory synapse_inventory
    {
      get { return _synapse_inventory; }
      set { _synapse_inventory = value; }
    }
    private readonly global::System.Collections.Generic.List<dystopia.protocol.research.Research> _researchs = new global::System.Collections.Generic.List<dystopia.protocol.research.Research>();
    [global::ProtoBuf.ProtoMember(8, Name=@"researchs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.research.Research> researchs
    {
      get { return _researchs; }
    }
  
    /// <summary>
    /// Plain ints at fields 9 and 10. A value of 0 is omitted and read back as 0. RAttendance
    /// carries fields with the same names but numbered 2 and 3.
    /// </summary>
    private int _attendance_time = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attendance_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attendance_time
    {
      get { return _attendance_time; }
      set { _attendance_time = value; }
    }
    private int _attendance_sum = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attendance_sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attendance_sum
    {
      get { return _attendance_sum; }
      set { _attendance_sum = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    /// <summary>
    /// Both reward flags are omitted when false, so a missing field and an explicit false decode
    /// the same way.
    /// </summary>
    private bool _challenge_season_reward = default(bool);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"challenge_season_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool challenge_season_reward
    {
      get { return _challenge_season_reward; }
      set { _challenge_season_reward = value; }
    }
    private bool _duel_season_reward = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"duel_season_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool duel_season_reward
    {
      get { return _duel_season_reward; }
      set { _duel_season_reward = value; }
    }
    /// <summary>
    /// An int that is omitted when 0. Like the other TwosComplement ints here, a negative value
    /// would be encoded in ten bytes.
    /// </summary>
    private int _have_slot = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"have_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_slot
    {
      get { return _have_slot; }
      set { _have_slot = value; }
    }
    private dystopia.protocol.training.Training _training = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"training", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.training.Training training
    {
      get { return _training; }
      set { _training = value; }
    }
    private readonly global::System.Collections.Generic.List<dystopia.protocol.stage.Stage> _stages = new global::System.Collections.Generic.List<dystopia.protocol.stage.Stage>();
    [global::ProtoBuf.ProtoMember(16, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.stage.Stage> stages
    {
      get { return _stages; }
    }
  
    /// <summary>
    /// Each OtherCharacter element carries its own research and stage lists, so one RMyinfo can
    /// hold nested repeated data two levels deep.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter> _other_characters = new global::System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter>();
    [global::ProtoBuf.ProtoMember(17, Name=@"other_characters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.login.OtherCharacter> other_characters
    {
      get { return _other_characters; }
    }
  
    /// <summary>
    /// A repeated int without IsPacked, so each id is written with its own tag. For example, ids 3
    /// and 7 become two separately tagged varints rather than one length-prefixed block. Decoded
    /// ids are appended to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _complete_tutorial_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(18, Name=@"complete_tutorial_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> complete_tutorial_ids
    {
      get { return _complete_tutorial_ids; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"QPing")]
  [global::System.Serializable]
  public partial class QPing : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request carrying a single optional long. A useruid of 0 matches the default and is not
    /// written, so a fresh instance serializes to zero bytes.
    /// </summary>
    public QPing() {}
    
    private long _useruid = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"QAttendance")]
  [global::System.Serializable]
  public partial class QAttendance : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Another request with no fields. Its serialized form is empty unless extension data was
    /// attached.
    /// </summary>
    public QAttendance() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RAttendance")]
  [global::System.Serializable]
  public partial class RAttendance : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A response with a required result plus the two attendance ints at fields 2 and 3. Each int
    /// is omitted when 0.
    /// </summary>
    public RAttendance() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _attendance_time = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attendance_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attendance_time
    {
      get { return _attendance_time; }
      set { _attendance_time = value; }
    }
    private int _attendance_sum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attendance_sum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attendance_sum
    {
      get { return _attendance_sum; }
      set { _attendance_sum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"QLinkingAccount")]
  [global::System.Serializable]
  public partial class QLinkingAccount : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request with regType at field 1 and regId at field 2. Both are omitted at their defaults:
    /// IMEI and "" respectively.
    /// </summary>
    public QLinkingAccount() {}
    
    private RegistType _regType = RegistType.IMEI;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"regType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RegistType.IMEI)]
    public RegistType regType
    {
      get { return _regType; }
      set { _regType = value; }
    }
    private string _regId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"regId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string regId
    {
      get { return _regId; }
      set { _regId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RLinkingAccount")]
  [global::System.Serializable]
  public partial class RLinkingAccount : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A response that carries only the required result code.
    /// </summary>
    public RLinkingAccount() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"QIsRegistered")]
  [global::System.Serializable]
  public partial class QIsRegistered : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has exactly the same field numbers, types and defaults as QLinkingAccount, so the same bytes
    /// decode into either class. The receiver must know which type to expect from something other
    /// than the payload.
    /// </summary>
    public QIsRegistered() {}
    
    private RegistType _regType = RegistType.IMEI;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"regType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RegistType.IMEI)]
    public RegistType regType
    {
      get { return _regType; }
      set { _regType = value; }
    }
    private string _regId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"regId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string regId
    {
      get { return _regId; }
      set { _regId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RIsRegistered")]
  [global::System.Serializable]
  public partial class RIsRegistered : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A response with only a required result, laid out identically to RLinkingAccount.
    /// </summary>
    public RIsRegistered() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
