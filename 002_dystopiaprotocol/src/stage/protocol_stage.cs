/*
 * Defines the protobuf-net message contracts for several stage operations: listing stages,
 * entering a stage, reporting a run's outcome, retrying a stage and retrying its clear reward,
 * along with the Stage and enemy-drop records nested inside them. The Q-prefixed messages carry
 * world, area and stage identifiers together with costs, buffs or outcome data. Each R-prefixed
 * message begins with a required PACKETRESULT code, followed by wallet, character, reward and
 * quest payloads. Values live in private backing fields behind public properties, and protobuf-net
 * reads and writes them by field number. Each class implements IExtensible, so fields whose
 * numbers it does not declare survive a read-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    /// <summary>
    /// One stage record, carried in RStageList.stages. Every member is optional with a default, so
    /// protobuf-net writes a field only when its value differs from that default, and a missing
    /// field reads back as the default.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"Stage")]
    [System.Serializable]
    public class Stage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor when
        /// deserializing, so the field initializers below supply the value of any field absent from
        /// the input.
        /// </summary>
        public Stage() {}
        
        /// <summary>
        /// Starts null and is created on demand by GetExtensionObject. It holds fields read from
        /// the wire whose numbers this class does not declare, so they are written back out when
        /// the object is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        private int _world_id = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint. A value of 0 is skipped because it
        /// equals the default, 1 through 127 take one byte after the tag, and any negative value
        /// takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"world_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        private int _area_id = default(int);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"area_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int area_id
        {
            get { return _area_id; }
            set { _area_id = value; }
        }

        private int _stage_id = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }

        private int _clear_time = default(int);
        /// <summary>
        /// Worked example: clear_time = 300 is written as tag byte 32 (field 4 shifted left three,
        /// wire type 0), followed by the varint bytes 0xAC 0x02, three bytes in all.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int clear_time
        {
            get { return _clear_time; }
            set { _clear_time = value; }
        }

        private int _clear_sum = default(int);
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clear_sum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int clear_sum
        {
            get { return _clear_sum; }
            set { _clear_sum = value; }
        }

        private int _safety_time = default(int);
        /// <summary>
        /// RResultStage declares safety_time and safety_rtime under numbers 9 and 10, not 6 and 7
        /// as here. Each message numbers its own fields, so code copying between the two must match
        /// by property, not by number.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"safety_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int safety_time
        {
            get { return _safety_time; }
            set { _safety_time = value; }
        }

        private int _safety_rtime = default(int);
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"safety_rtime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int safety_rtime
        {
            get { return _safety_rtime; }
            set { _safety_rtime = value; }
        }

        /// <summary>
        /// Explicit interface member called by protobuf-net. With createIfMissing false it returns
        /// whatever extensionObject holds, which may be null. With true it first creates the
        /// extension and stores it in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs an index with a gold amount; REnterStage lists these in enemyDropGolds. Both fields
    /// default to 0 and are omitted when 0, so an entry with idx 0 and drop_gold 0 is written as a
    /// zero-length element that still counts as one list entry.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"EnemyDropGold")]
    [System.Serializable]
    public class EnemyDropGold : global::ProtoBuf.IExtensible
    {
        public EnemyDropGold() {}
        
        private ProtoBuf.IExtension extensionObject;

        private int _idx = default(int);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }

        private int _drop_gold = default(int);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"drop_gold", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int drop_gold
        {
            get { return _drop_gold; }
            set { _drop_gold = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A drop entry used both by REnterStage and, under field 8, by QResultStage. Its two enum
    /// fields default to named members, so RewardItem and Cash are not written and an absent field
    /// reads back as those members.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"EnemyDropReward")]
    [System.Serializable]
    public class EnemyDropReward : global::ProtoBuf.IExtensible
    {
        public EnemyDropReward() {}
        
        private ProtoBuf.IExtension extensionObject;

        private int _idx = default(int);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idx", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }

        /// <summary>
        /// The field initializer and the DefaultValue attribute must name the same member. If they
        /// diverged, a value equal to the attribute would be dropped when writing, yet read back as
        /// the initializer's value.
        /// </summary>
        private dystopia.protocol.constant.RewardType _reward_type = dystopia.protocol.constant.RewardType.RewardItem;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(dystopia.protocol.constant.RewardType.RewardItem)]
        public dystopia.protocol.constant.RewardType reward_type
        {
            get { return _reward_type; }
            set { _reward_type = value; }
        }

        /// <summary>
        /// The empty string is the default, so it is not written, and an absent field reads back as
        /// empty rather than null. DataFormat.Default writes strings as length-prefixed UTF-8.
        /// </summary>
        private string _item_key = "";
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_key", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string item_key
        {
            get { return _item_key; }
            set { _item_key = value; }
        }

        private int _synapse_id = default(int);
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"synapse_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int synapse_id
        {
            get { return _synapse_id; }
            set { _synapse_id = value; }
        }

        /// <summary>
        /// Same pairing rule as reward_type: the initializer and the DefaultValue both name Cash,
        /// so Cash never reaches the wire under field 5.
        /// </summary>
        private dystopia.protocol.constant.WalletType _wallet_type = dystopia.protocol.constant.WalletType.Cash;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wallet_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(dystopia.protocol.constant.WalletType.Cash)]
        public dystopia.protocol.constant.WalletType wallet_type
        {
            get { return _wallet_type; }
            set { _wallet_type = value; }
        }

        /// <summary>
        /// Signed int like the other numeric fields. A negative amount survives the round trip but
        /// costs ten bytes as a varint.
        /// </summary>
        private int _amount = default(int);
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"amount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields, so serializing a fresh instance produces an empty payload. Only
    /// extension data picked up from an earlier read would add bytes.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"QStageList")]
    [System.Serializable]
    public class QStageList : global::ProtoBuf.IExtensible
    {
        public QStageList() {}
        
        private ProtoBuf.IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply carrying a result code and the stage records.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"RStageList")]
    [System.Serializable]
    public class RStageList : global::ProtoBuf.IExtensible
    {
        public RStageList() {}

        private dystopia.protocol.packetresult.PACKETRESULT _result;
        /// <summary>
        /// IsRequired true makes protobuf-net write result on every serialization, whatever its
        /// value. This differs from the optional fields elsewhere, which are skipped at their
        /// default; there is also no DefaultValue attribute here.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so callers fill it with Add. protobuf-net
        /// adds decoded elements to this same list, so merging input into an instance that already
        /// holds stages appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Stage> _stages = new global::System.Collections.Generic.List<Stage>();
        /// <summary>
        /// Each Stage is written as its own length-prefixed field 2 entry, in list order. An empty
        /// list writes nothing, and the reader then sees an empty list, not null.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name=@"stages", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Stage> stages
        {
            get { return _stages; }
        }

        private ProtoBuf.IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Names a stage by worldId, areaId and stageId at field numbers 1 to 3, the same numbers Stage
    /// uses for world_id, area_id and stage_id, though the property names differ in case style.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"QEnterStage")]
    [System.Serializable]
    public class QEnterStage : global::ProtoBuf.IExtensible
    {
        public QEnterStage() {}
        
        private ProtoBuf.IExtension extensionObject;

        private int _worldId = default(int);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"worldId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int worldId
        {
            get { return _worldId; }
            set { _worldId = value; }
        }

        private int _areaId = default(int);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"areaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int areaId
        {
            get { return _areaId; }
            set { _areaId = value; }
        }

        private int _stageId = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        /// <summary>
        /// Repeated Cost entries: several may be sent, and an empty list puts nothing on the wire.
        /// QRetryStage and QRetryClearReward instead carry a single nullable Cost.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> _cost = new global::System.Collections.Generic.List<dystopia.protocol.constant.Cost>();
        [ProtoBuf.ProtoMember(4, Name=@"cost", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.constant.Cost> cost
        {
            get { return _cost; }
        }

        /// <summary>
        /// Buff entries go out as field 5 in list order. Duplicates are kept as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> _buffs = new global::System.Collections.Generic.List<dystopia.protocol.constant.Buff>();
        [ProtoBuf.ProtoMember(5, Name=@"buffs", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.constant.Buff> buffs
        {
            get { return _buffs; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to entering a stage, with a required result followed by presets, enemy drops, wallet
    /// and rewards.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"REnterStage")]
    [System.Serializable]
    public class REnterStage : global::ProtoBuf.IExtensible
    {
        public REnterStage() {}

        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        
        private readonly global::System.Collections.Generic.List<int> _presets = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Packed writes all presets as one length-delimited block of varints under field 2,
        /// instead of a tag per element. For example, [1, 2, 300] becomes tag 0x12, length 4, then
        /// 0x01 0x02 0xAC 0x02.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name=@"presets", DataFormat = ProtoBuf.DataFormat.TwosComplement, Options = ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<int> presets
        {
            get { return _presets; }
        }

        /// <summary>
        /// Filled by Add like the other readonly lists. Each EnemyDropGold becomes its own nested
        /// field 3 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EnemyDropGold> _enemyDropGolds = new global::System.Collections.Generic.List<EnemyDropGold>();
        [ProtoBuf.ProtoMember(3, Name=@"enemyDropGolds", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnemyDropGold> enemyDropGolds
        {
            get { return _enemyDropGolds; }
        }

        /// <summary>
        /// Same EnemyDropReward type that QResultStage.enemyDropRewards carries as field 8; here it
        /// is field 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EnemyDropReward> _enemyDropRewards = new global::System.Collections.Generic.List<EnemyDropReward>();
        [ProtoBuf.ProtoMember(4, Name=@"enemyDropRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnemyDropReward> enemyDropRewards
        {
            get { return _enemyDropRewards; }
        }

        private dystopia.protocol.constant.Wallet _wallet = null;
        /// <summary>
        /// Nullable nested message. Left null, it is omitted, and a reply without field 7 leaves it
        /// null, so readers must check before use.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"wallet", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// A single Reward here, while clear_reward below is a list. RResultStage instead has one
        /// clear_reward and a separate first_clear_reward.
        /// </summary>
        private dystopia.protocol.reward.Reward _safety_reward = null;
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"safety_reward", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.reward.Reward safety_reward
        {
            get { return _safety_reward; }
            set { _safety_reward = value; }
        }

        /// <summary>
        /// Zero or more Reward entries under field 9. An empty list writes nothing and reads back
        /// as empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> _clear_reward = new global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
        [ProtoBuf.ProtoMember(9, Name=@"clear_reward", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> clear_reward
        {
            get { return _clear_reward; }
        }

        private ProtoBuf.IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reports a run on the identified stage: the result, gold and exp sums, killed monster ids,
    /// drop rewards, and optional battleInfo and character.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"QResultStage")]
    [System.Serializable]
    public class QResultStage : global::ProtoBuf.IExtensible
    {
        public QResultStage() {}

        private ProtoBuf.IExtension extensionObject;

        private int _worldId = default(int);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"worldId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int worldId
        {
            get { return _worldId; }
            set { _worldId = value; }
        }

        private int _areaId = default(int);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"areaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int areaId
        {
            get { return _areaId; }
            set { _areaId = value; }
        }

        private int _stageId = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private QResultStage.Result _result = QResultStage.Result.CLEAR;
        /// <summary>
        /// CLEAR is both the initializer and the DefaultValue, and it equals 0. A CLEAR report
        /// therefore writes no field 4, only FAIL reaches the wire, and a receiver missing the
        /// field reads CLEAR.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(QResultStage.Result.CLEAR)]
        public QResultStage.Result result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Plain int totals. Nothing in this class ties them to the enemyDropRewards entries, so no
        /// consistency between a sum and that list is enforced here.
        /// </summary>
        private int _takesGoldSum = default(int);
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"takesGoldSum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int takesGoldSum
        {
            get { return _takesGoldSum; }
            set { _takesGoldSum = value; }
        }

        private int _takesExpSum = default(int);
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"takesExpSum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int takesExpSum
        {
            get { return _takesExpSum; }
            set { _takesExpSum = value; }
        }

        /// <summary>
        /// Repeated strings, one field 7 entry per id in order. An id repeated in the list stays
        /// repeated, and an empty string is still written as an element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _kill_monster_ids = new global::System.Collections.Generic.List<string>();
        [ProtoBuf.ProtoMember(7, Name=@"kill_monster_ids", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> kill_monster_ids
        {
            get { return _kill_monster_ids; }
        }
        private readonly global::System.Collections.Generic.List<EnemyDropReward> _enemyDropRewards = new global::System.Collections.Generic.List<EnemyDropReward>();
        [ProtoBuf.ProtoMember(8, Name=@"enemyDropRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnemyDropReward> enemyDropRewards
        {
            get { return _enemyDropRewards; }
        }

        /// <summary>
        /// BattleInfo belongs to this same namespace. Leaving it null keeps field 9 out of the
        /// message entirely.
        /// </summary>
        private BattleInfo _battleInfo = null;
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battleInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleInfo battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }

        /// <summary>
        /// Optional Character at field 10; it stays null after reading a message that lacks it.
        /// </summary>
        private dystopia.protocol.character.Character _character = null;
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"character", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.character.Character character
        {
            get { return _character; }
            set { _character = value; }
        }

        /// <summary>
        /// Nested enum serialized by its ProtoEnum values 0 and 1. A new member needs a new value,
        /// since reusing one would change how existing messages decode.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"Result")]
        public enum Result
        {
            
            [ProtoBuf.ProtoEnum(Name=@"CLEAR", Value=0)]
            CLEAR = 0,
            
            [ProtoBuf.ProtoEnum(Name=@"FAIL", Value=1)]
            FAIL = 1
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to a stage result, with a required result code, then optional wallet, character and
    /// three reward slots, plus lists of drop rewards and quests.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"RResultStage")]
    [System.Serializable]
    public class RResultStage : global::ProtoBuf.IExtensible
    {
        public RResultStage() {}

        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        
        /// <summary>
        /// Optional, field 2. A reply without it leaves wallet null rather than holding an empty
        /// Wallet.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private dystopia.protocol.character.Character _character = null;
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"character", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.character.Character character
        {
            get { return _character; }
            set { _character = value; }
        }

        /// <summary>
        /// first_clear_reward, safety_reward and clear_reward are three separate nullable Reward
        /// slots at fields 4, 5 and 6. Any combination may be null, and each absent one stays null
        /// after reading.
        /// </summary>
        private dystopia.protocol.reward.Reward _first_clear_reward = null;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"first_clear_reward", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.reward.Reward first_clear_reward
        {
            get { return _first_clear_reward; }
            set { _first_clear_reward = value; }
        }

        private dystopia.protocol.reward.Reward _safety_reward = null;
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"safety_reward", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.reward.Reward safety_reward
        {
            get { return _safety_reward; }
            set { _safety_reward = value; }
        }

        private dystopia.protocol.reward.Reward _clear_reward = null;
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clear_reward", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.reward.Reward clear_reward
        {
            get { return _clear_reward; }
            set { _clear_reward = value; }
        }

        /// <summary>
        /// Unlike the single clear_reward above, this holds any number of Reward entries under
        /// field 7, in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> _drop_item_reward = new global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
        [ProtoBuf.ProtoMember(7, Name=@"drop_item_reward", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> drop_item_reward
        {
            get { return _drop_item_reward; }
        }

        /// <summary>
        /// Quest entries from dystopia.protocol.quest, appended in wire order. An empty list means
        /// none were sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
        [ProtoBuf.ProtoMember(8, Name=@"quests", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
        {
            get { return _quests; }
        }

        /// <summary>
        /// Here safety_time and safety_rtime sit at fields 9 and 10. A value of 0 is omitted and
        /// reads back as 0.
        /// </summary>
        private int _safety_time = default(int);
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"safety_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int safety_time
        {
            get { return _safety_time; }
            set { _safety_time = value; }
        }

        private int _safety_rtime = default(int);
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"safety_rtime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int safety_rtime
        {
            get { return _safety_rtime; }
            set { _safety_rtime = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Asks to retry the clear reward for the identified stage, with a retry type and an optional
    /// single Cost.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"QRetryClearReward")]
    [System.Serializable]
    public class QRetryClearReward : global::ProtoBuf.IExtensible
    {
        public QRetryClearReward() {}

        private ProtoBuf.IExtension extensionObject;

        private int _worldId = default(int);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"worldId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int worldId
        {
            get { return _worldId; }
            set { _worldId = value; }
        }

        private int _areaId = default(int);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"areaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int areaId
        {
            get { return _areaId; }
            set { _areaId = value; }
        }

        private int _stageId = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private QRetryClearReward.RetryType _retry_type = QRetryClearReward.RetryType.ONE_MORE;
        /// <summary>
        /// ONE_MORE is value 0 and the default, so only ALL_TAKE is actually written as field 4.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"retry_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(QRetryClearReward.RetryType.ONE_MORE)]
        public QRetryClearReward.RetryType retry_type
        {
            get { return _retry_type; }
            set { _retry_type = value; }
        }

        private dystopia.protocol.constant.Cost _cost = null;
        /// <summary>
        /// One optional Cost. Null omits field 5 and reads back as null.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cost", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        /// <summary>
        /// Wire values are 0 and 1 as declared by ProtoEnum. Renumbering them would change how
        /// stored or in-flight messages decode.
        /// </summary>
        [ProtoBuf.ProtoContract(Name=@"RetryType")]
        public enum RetryType
        {
            
            [ProtoBuf.ProtoEnum(Name=@"ONE_MORE", Value=0)]
            ONE_MORE = 0,
            
            [ProtoBuf.ProtoEnum(Name=@"ALL_TAKE", Value=1)]
            ALL_TAKE = 1
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply with a required result, an optional wallet, and a clear_reward list at field 3, rather
    /// than the field 9 used for the same name in REnterStage.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"RRetryClearReward")]
    [System.Serializable]
    public class RRetryClearReward : global::ProtoBuf.IExtensible
    {
        public RRetryClearReward() {}

        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        
        private dystopia.protocol.constant.Wallet _wallet = null;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private readonly global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> _clear_reward = new global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
        [ProtoBuf.ProtoMember(3, Name=@"clear_reward", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> clear_reward
        {
            get { return _clear_reward; }
        }

        private ProtoBuf.IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same identifiers as QEnterStage at fields 1 to 3, but with a single optional Cost at field 4
    /// and no buffs. A null cost writes nothing for field 4.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"QRetryStage")]
    [System.Serializable]
    public class QRetryStage : global::ProtoBuf.IExtensible
    {
        public QRetryStage() {}

        private ProtoBuf.IExtension extensionObject;

        private int _worldId = default(int);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"worldId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int worldId
        {
            get { return _worldId; }
            set { _worldId = value; }
        }

        private int _areaId = default(int);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"areaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int areaId
        {
            get { return _areaId; }
            set { _areaId = value; }
        }

        private int _stageId = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private dystopia.protocol.constant.Cost _cost = null;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
