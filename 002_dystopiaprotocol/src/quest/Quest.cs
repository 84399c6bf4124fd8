/*
 * Declares the quest contracts. Quest carries one quest's id, type, progress count and status.
 * QQuestList and RQuestList fetch the caller's quests, and QQuestReward with RQuestReward claim
 * one reward. Both replies put a required result in field 1 and the rest in optional fields, and a
 * nested message that was not sent stays null. Each class stores unknown fields in its extension
 * object so they can be written back.
 */
namespace dystopia.protocol.quest {
  /// <summary>
  /// One quest and the caller's progress on it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Quest")]
  public class Quest : global::ProtoBuf.IExtensible
  {
    public Quest() {}
    
    /// <summary>
    /// A quest_id of 0 equals the DefaultValue and is left off the wire.
    /// </summary>
    private int _quest_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"quest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quest_id
    {
      get { return _quest_id; }
      set { _quest_id = value; }
    }
    
    /// <summary>
    /// ScenarioQuest is the default, so a scenario quest carries no field 2 and reads back as
    /// ScenarioQuest.
    /// </summary>
    private dystopia.protocol.constant.QuestType _quest_type = dystopia.protocol.constant.QuestType.ScenarioQuest;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"quest_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.QuestType.ScenarioQuest)]
    public dystopia.protocol.constant.QuestType quest_type
    {
      get { return _quest_type; }
      set { _quest_type = value; }
    }
    
    /// <summary>
    /// Varint at field 3. A count of 0 is not written, and a negative count would take ten bytes.
    /// </summary>
    private int _count = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    
    /// <summary>
    /// QuestProgress is the default, so a quest in progress puts no field 4 on the wire. Only the
    /// other statuses are sent.
    /// </summary>
    private dystopia.protocol.constant.QuestStatus _status = dystopia.protocol.constant.QuestStatus.QuestProgress;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.QuestStatus.QuestProgress)]
    public dystopia.protocol.constant.QuestStatus status
    {
      get { return _status; }
      set { _status = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no fields. Asks for the caller's quests.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QQuestList")]
  public class QQuestList : global::ProtoBuf.IExtensible
  {
    public QQuestList() {}
    
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with the caller's quests.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RQuestList")]
  public class RQuestList : global::ProtoBuf.IExtensible
  {
    public RQuestList() {}
    
    /// <summary>
    /// Required, with no DefaultValue, so field 1 is written even for the enum's zero value.
    /// </summary>
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Read-only and never null. Each Quest is its own length-prefixed field 2 entry, and reading
    /// into an existing reply appends to the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
    {
      get { return _quests; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Claims the reward of a finished quest.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QQuestReward")]
  public class QQuestReward : global::ProtoBuf.IExtensible
  {
    public QQuestReward() {}
    
    /// <summary>
    /// With quest_id 0 the request is an empty message, because field 1 is left out at its default.
    /// </summary>
    private int _quest_id = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"quest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quest_id
    {
      get { return _quest_id; }
      set { _quest_id = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to QQuestReward: the wallet after the grant, the reward, and the quest that follows.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RQuestReward")]
  public class RQuestReward : global::ProtoBuf.IExtensible
  {
    public RQuestReward() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    /// <summary>
    /// Null means field 2 was not sent. A reader that finds no wallet leaves it null, so callers
    /// must check it before use.
    /// </summary>
    private dystopia.protocol.constant.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
    
    /// <summary>
    /// Nested reward at field 3, written only when not null.
    /// </summary>
    private dystopia.protocol.reward.Reward _quest_reward = null;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"quest_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.reward.Reward quest_reward
    {
      get { return _quest_reward; }
      set { _quest_reward = value; }
    }
    
    /// <summary>
    /// Null when the reply carries no field 4. Callers must handle a reply without a following
    /// quest.
    /// </summary>
    private dystopia.protocol.quest.Quest _next_quest = null;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"next_quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.quest.Quest next_quest
    {
      get { return _next_quest; }
      set { _next_quest = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
