/*
 * Defines RResultGoldenStage, which carries a required PACKETRESULT under tag 1, followed by an
 * optional Wallet, an optional Character and a repeated Quest list. Nested objects are written as
 * length-delimited fields, so a null Wallet or Character adds nothing to the encoded message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"RResultGoldenStage")]
    public partial class RResultGoldenStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// result is written even when it holds PACKETRESULT's zero value, unlike the optional
        /// fields below, which vanish at their defaults.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }

        private dystopia.protocol.constant.Wallet _wallet = null;
        [ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// Optional: null is left out and a reader keeps null, so a receiver must check it before
        /// use.
        /// </summary>
        private dystopia.protocol.character.Character _character = null;
        [ProtoMember(3, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.character.Character character
        {
            get { return _character; }
            set { _character = value; }
        }

        /// <summary>
        /// Quest entries are appended in wire order through the getter, and an empty list writes no
        /// tag 4.
        /// </summary>
        private readonly List<dystopia.protocol.quest.Quest> _quests = new List<dystopia.protocol.quest.Quest>();

        [ProtoMember(4, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.quest.Quest> quests
        {
            get { return _quests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
