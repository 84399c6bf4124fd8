/*
 * Defines the protobuf-net wire contracts for a reward payload. A Reward message carries a
 * required reward type as field 1, a repeated list of Item messages as field 2, and optional
 * nested WalletReward and Synapse messages as fields 3 and 4. WalletReward is a small message of a
 * wallet type and an integer amount that Reward embeds as field 3. Both classes keep unrecognised
 * fields in an extension object, so fields unknown to this schema survive a decode and re-encode
 * round trip.
 */
namespace dystopia.protocol.reward
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward")]
    public partial class Reward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create the instance before it fills
        /// fields from the stream.
        /// </summary>
        public Reward() {}
        
        private dystopia.protocol.constant.RewardType _rewardType;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it holds the enum's zero
        /// value. The optional fields below are skipped when they equal their defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.constant.RewardType rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so it is never null. protobuf-net appends each
        /// decoded item to this existing list, and callers add or clear entries rather than
        /// replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _item = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        [global::ProtoBuf.ProtoMember(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> item
        {
            get { return _item; }
        }
      
        /// <summary>
        /// A null value leaves field 3 out of the encoded message, and the field stays null after
        /// decoding when field 3 was absent.
        /// </summary>
        private dystopia.protocol.reward.WalletReward _walletReward = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"walletReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.reward.WalletReward walletReward
        {
            get { return _walletReward; }
            set { _walletReward = value; }
        }
        /// <summary>
        /// Follows the same rule as walletReward for field 4: null means the field is not written,
        /// and it stays null when absent on the wire.
        /// </summary>
        private dystopia.protocol.synapse.Synapse _synapse = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"synapse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.synapse.Synapse synapse
        {
            get { return _synapse; }
            set { _synapse = value; }
        }
        /// <summary>
        /// GetExtensionObject creates this lazily, and only when createIfMissing is true. It holds
        /// fields whose tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WalletReward")]
    public partial class WalletReward : global::ProtoBuf.IExtensible
    {
        public WalletReward() {}
        
        /// <summary>
        /// Because the default matches DefaultValue, protobuf-net skips writing wtype when it
        /// equals Cash and restores Cash when the field is absent.
        /// </summary>
        private dystopia.protocol.constant.WalletType _wtype = dystopia.protocol.constant.WalletType.Cash;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"wtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.WalletType.Cash)]
        public dystopia.protocol.constant.WalletType wtype
        {
            get { return _wtype; }
            set { _wtype = value; }
        }
        /// <summary>
        /// TwosComplement encodes the value as a plain varint, so a negative amount takes ten bytes
        /// on the wire. An amount of 0 matches DefaultValue and is not written at all.
        /// </summary>
        private int _amount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// Holds undeclared fields for WalletReward, created on demand as in Reward.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
