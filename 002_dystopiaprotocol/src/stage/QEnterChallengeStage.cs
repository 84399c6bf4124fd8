/*
 * Defines the QEnterChallengeStage contract: a repeated Cost list under tag 1, an EnterType
 * defaulting to TicketEnter under tag 2 and a repeated Buff list under tag 3. Its layout matches
 * QEnterNonstopStage tag for tag, so bytes written by either class decode into the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"QEnterChallengeStage")]
    public partial class QEnterChallengeStage : global::ProtoBuf.IExtensible
    {
        private readonly List<dystopia.protocol.constant.Cost> _cost = new List<dystopia.protocol.constant.Cost>();

        [ProtoMember(1, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.constant.Cost> cost
        {
            get { return _cost; }
        }

    
        /// <summary>
        /// enter_type stays off the wire while it equals TicketEnter. Any other EnterType member is
        /// written as its numeric value in a varint.
        /// </summary>
        private dystopia.protocol.constant.EnterType _enter_type = dystopia.protocol.constant.EnterType.TicketEnter;
        [ProtoMember(2, IsRequired = false, Name=@"enter_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(dystopia.protocol.constant.EnterType.TicketEnter)]
        public dystopia.protocol.constant.EnterType enter_type
        {
            get { return _enter_type; }
            set { _enter_type = value; }
        }
        private readonly List<dystopia.protocol.constant.Buff> _buffs = new List<dystopia.protocol.constant.Buff>();

        [ProtoMember(3, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.constant.Buff> buffs
        {
            get { return _buffs; }
        }

        /// <summary>
        /// Keeps tags this class does not declare, so they are written back out on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
