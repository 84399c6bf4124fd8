/*
 * Defines REnterChallengeStage, which carries a required PACKETRESULT, an optional Wallet, a
 * packed list of preset ints, a list of EnemyDropGold entries and a list of Quest objects. Unlike
 * REnterGoldenStage, it carries a list of presets rather than a single value. It also uses the
 * EnemyDropGold type instead of a nested drop type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"REnterChallengeStage")]
    public partial class REnterChallengeStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written even at PACKETRESULT's zero value.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// A null wallet is skipped on write and stays null on read.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        [ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// Packed encoding writes all presets as one length-prefixed run of varints under tag 3.
        /// For example, 1, 2 and 3 become a single field with a three-byte payload instead of three
        /// tagged fields.
        /// </summary>
        private readonly List<int> _presets = new List<int>();

        [ProtoMember(3, Name=@"presets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public List<int> presets
        {
            get { return _presets; }
        }

        /// <summary>
        /// Filled through the getter, with entries appended in the order they arrive.
        /// </summary>
        private readonly List<EnemyDropGold> _enemyDropGolds = new List<EnemyDropGold>();

        [ProtoMember(4, Name=@"enemyDropGolds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EnemyDropGold> enemyDropGolds
        {
            get { return _enemyDropGolds; }
        }

        /// <summary>
        /// Quest entries are appended in wire order, and an empty list produces no tag 5.
        /// </summary>
        private readonly List<dystopia.protocol.quest.Quest> _quests = new List<dystopia.protocol.quest.Quest>();

        [ProtoMember(5, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.quest.Quest> quests
        {
            get { return _quests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
