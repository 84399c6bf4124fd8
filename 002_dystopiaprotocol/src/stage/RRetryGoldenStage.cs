/*
 * Defines RRetryGoldenStage, which carries a required PACKETRESULT, an optional Wallet and a retry
 * count under tags 1 to 3. Its field layout is identical to RRetryNonStopStage, so each class
 * decodes the other's bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"RRetryGoldenStage")]
    public partial class RRetryGoldenStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired writes tag 1 even at PACKETRESULT's zero value.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Omitted when null, and read back as null when tag 2 is absent.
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
        /// A retry_count of 0 is omitted and reads back as 0. Any other count, for example 3, is
        /// written as tag 3 followed by a one-byte varint.
        /// </summary>
        private int _retry_count = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"retry_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int retry_count
        {
            get { return _retry_count; }
            set { _retry_count = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
