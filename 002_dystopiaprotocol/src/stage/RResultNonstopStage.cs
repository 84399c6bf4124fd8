/*
 * Defines RResultNonstopStage, which carries a required PACKETRESULT, an optional Character, a
 * repeated Reward list, an optional Wallet and a repeated Quest list. Tags run 1 to 4 and then 6,
 * with 5 unused. All members except result are left out at null or when empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"RResultNonstopStage")]
    public partial class RResultNonstopStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always written, so tag 1 appears in every encoded message regardless of its value.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }

        private dystopia.protocol.character.Character _character = null;
        [ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.character.Character character
        {
            get { return _character; }
            set { _character = value; }
        }

        /// <summary>
        /// Reward entries keep wire order, and decoding into an existing instance appends to any
        /// rewards already held.
        /// </summary>
        private readonly List<dystopia.protocol.reward.Reward> _nonstop_reward = new List<dystopia.protocol.reward.Reward>();

        [ProtoMember(3, Name=@"nonstop_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.reward.Reward> nonstop_reward
        {
            get { return _nonstop_reward; }
        }

        /// <summary>
        /// protobuf-net writes fields in tag order, so wallet (tag 4) follows nonstop_reward (tag
        /// 3) on the wire even though it is declared after it.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        [ProtoMember(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// quests sits at tag 6. Tag 5 is unused in this class, so a tag 5 arriving from another
        /// sender lands in the extension object.
        /// </summary>
        private readonly List<dystopia.protocol.quest.Quest> _quests = new List<dystopia.protocol.quest.Quest>();

        [ProtoMember(6, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.quest.Quest> quests
        {
            get { return _quests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
