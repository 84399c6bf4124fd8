/*
 * Defines QRetryGoldenStage, whose single optional field is one Cost object under tag 1. Unknown
 * tags are kept in an extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"QRetryGoldenStage")]
    public partial class QRetryGoldenStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This is a single Cost, not the repeated lists of the enter messages. A null cost is not
        /// written, so reading a message without tag 1 yields null.
        /// </summary>
        private dystopia.protocol.constant.Cost _cost = null;
        [ProtoMember(1, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
