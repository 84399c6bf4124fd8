/*
 * Defines QRetryNonStopStage, which carries one optional Cost under tag 1 and an entered nonstop
 * id under tag 2. Its tag 1 matches QRetryGoldenStage, so that class's bytes decode here with the
 * id left at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"QRetryNonStopStage")]
    public partial class QRetryNonStopStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Left out when null, and read back as null when tag 1 is absent.
        /// </summary>
        private dystopia.protocol.constant.Cost _cost = null;
        [ProtoMember(1, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        /// <summary>
        /// An id of 0 equals the DefaultValue and is omitted, so a reader cannot tell it from an id
        /// that was never set.
        /// </summary>
        private int _entered_nonstop_id = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"entered_nonstop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int entered_nonstop_id
        {
            get { return _entered_nonstop_id; }
            set { _entered_nonstop_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
