/*
 * Defines the contracts QEnterNonstopStage and REnterNonstopStage. QEnterNonstopStage carries a
 * repeated Cost list, an EnterType that defaults to TicketEnter and a repeated Buff list.
 * REnterNonstopStage carries a required PACKETRESULT, a preset number, an optional Wallet and a
 * repeated Quest list. Because protobuf-net matches fields by tag number, renaming a property
 * leaves the wire format unchanged, but renumbering a tag breaks it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"QEnterNonstopStage")]
    public partial class QEnterNonstopStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Filled through the getter. Decoding into an existing instance appends to the entries
        /// already present rather than replacing them.
        /// </summary>
        private readonly List<dystopia.protocol.constant.Cost> _cost = new List<dystopia.protocol.constant.Cost>();

        [ProtoMember(1, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.constant.Cost> cost
        {
            get { return _cost; }
        }

        /// <summary>
        /// When enter_type equals TicketEnter the tag is not written, and a reader falls back to
        /// this initializer. If the initializer and the DefaultValue ever differed, an omitted
        /// value would come back as the initializer rather than what the sender held.
        /// </summary>
        private dystopia.protocol.constant.EnterType _enter_type = dystopia.protocol.constant.EnterType.TicketEnter;
        [ProtoMember(2, IsRequired = false, Name=@"enter_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(dystopia.protocol.constant.EnterType.TicketEnter)]
        public dystopia.protocol.constant.EnterType enter_type
        {
            get { return _enter_type; }
            set { _enter_type = value; }
        }
        /// <summary>
        /// Buff entries keep their wire order, and an empty list adds no bytes.
        /// </summary>
        private readonly List<dystopia.protocol.constant.Buff> _buffs = new List<dystopia.protocol.constant.Buff>();

        [ProtoMember(3, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.constant.Buff> buffs
        {
            get { return _buffs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"REnterNonstopStage")]
    public partial class REnterNonstopStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always written, even at PACKETRESULT's zero value, unlike the optional fields below,
        /// which are left out at their defaults.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// A preset of 0 matches the DefaultValue and is not sent, so a reader cannot tell it apart
        /// from a missing tag 2.
        /// </summary>
        private int _preset = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"preset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int preset
        {
            get { return _preset; }
            set { _preset = value; }
        }

        /// <summary>
        /// A null wallet is omitted and reads back as null.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        [ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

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
