/*
 * Defines the QResultGoldenStage contract with its nested KillEnemyInfo class and Result enum. The
 * message carries an entered preset, a gold sum, a per-enemy kill list, a CLEAR or CANCEL outcome,
 * an optional Character, an exp sum and an optional BattleInfo under tag 10. Each KillEnemyInfo
 * pairs an enemy id with a count. The two sums are separate fields, and nothing in this code
 * derives them from the kill list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"QResultGoldenStage")]
    public partial class QResultGoldenStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Omitted at 0, which matches both the initializer and the DefaultValue.
        /// </summary>
        private int _entered_preset = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"entered_preset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int entered_preset
        {
            get { return _entered_preset; }
            set { _entered_preset = value; }
        }
        /// <summary>
        /// A plain int, so a gold total above int.MaxValue cannot be carried, and a negative value
        /// costs ten bytes as a TwosComplement varint.
        /// </summary>
        private int _takesGoldSum = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"takesGoldSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int takesGoldSum
        {
            get { return _takesGoldSum; }
            set { _takesGoldSum = value; }
        }

        /// <summary>
        /// Entries keep wire order, and duplicates are not merged. For example, two entries for the
        /// same enemyId with counts 2 and 3 arrive as two entries, not one entry with 5.
        /// </summary>
        private readonly List<QResultGoldenStage.KillEnemyInfo> _killEnemyInfo = new List<QResultGoldenStage.KillEnemyInfo>();

        [ProtoMember(3, Name=@"killEnemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<QResultGoldenStage.KillEnemyInfo> killEnemyInfo
        {
            get { return _killEnemyInfo; }
        }

    
        /// <summary>
        /// CLEAR is both the initializer and the DefaultValue, so a CLEAR outcome is not written
        /// and a message without tag 4 reads back as CLEAR. Only CANCEL puts tag 4 on the wire.
        /// </summary>
        private QResultGoldenStage.Result _result = QResultGoldenStage.Result.CLEAR;
        [ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(QResultGoldenStage.Result.CLEAR)]
        public QResultGoldenStage.Result result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// A null character is left out, and a reader keeps null.
        /// </summary>
        private dystopia.protocol.character.Character _character = null;
        [ProtoMember(5, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.character.Character character
        {
            get { return _character; }
            set { _character = value; }
        }

        /// <summary>
        /// Same encoding rules as takesGoldSum: left out at 0 and limited to the int range.
        /// </summary>
        private int _takesExpSum = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"takesExpSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int takesExpSum
        {
            get { return _takesExpSum; }
            set { _takesExpSum = value; }
        }

        /// <summary>
        /// battleInfo uses tag 10, and tags 7 to 9 are unused here. Any of those tags that arrive
        /// are kept in the extension object rather than mapped to a property.
        /// </summary>
        private BattleInfo _battleInfo = null;
        [ProtoMember(10, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public BattleInfo battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    [global::System.Serializable, ProtoContract(Name=@"KillEnemyInfo")]
    public partial class KillEnemyInfo : global::ProtoBuf.IExtensible
    {
        private string _enemyId = "";
        [ProtoMember(1, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }
        /// <summary>
        /// A count of 0 is not written, so an entry with count 0 carries only its enemyId.
        /// </summary>
        private int _count = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Nested, so outside code names it QResultGoldenStage.Result, a type distinct from the
    /// identically shaped QResultNonstopStage.Result.
    /// </summary>
    [ProtoContract(Name=@"Result")]
    public enum Result
    {
        [ProtoEnum(Name=@"CLEAR", Value=0)]
        CLEAR = 0,
        [ProtoEnum(Name=@"CANCEL", Value=1)]
        CANCEL = 1
    }
    }
}
