/*
 * Defines the protobuf-net wire contracts for shop purchase requests: a DeviceType enum and two
 * request messages, QBeginOrder and QBuyShop. QBeginOrder carries a shop id, a device type,
 * per-platform amount strings and an item id. QBuyShop carries the shop id and type, the wallet
 * type and amount to pay with, plus a receipt, device type, server order id and signature. Every
 * message field is optional, so a value equal to its DefaultValue (0, OLD_NONE or an empty string)
 * is left out of the encoded bytes and comes back from the field initializer when decoding.
 */
namespace dystopia.protocol.shop
{
    /// <summary>
    /// Each ProtoEnum attribute fixes a member's wire number, so renaming a member in C# keeps its
    /// encoding, but changing Value does not. OLD_NONE at 0 is also what readers get when a
    /// DeviceType field is absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceType")]
    public enum DeviceType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"OLD_NONE", Value=0)]
        OLD_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"iOS", Value=1)]
        iOS = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"Android", Value=2)]
        Android = 2
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QBeginOrder")]
    public partial class QBeginOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor used by protobuf-net to create the message before reading
        /// fields.
        /// </summary>
        public QBeginOrder() {}
        
        /// <summary>
        /// 0 is both the default and the value decoded when field 1 is missing, so a shop id of 0
        /// cannot be told apart from no shop id.
        /// </summary>
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        /// <summary>
        /// The enum is encoded as a varint of its numeric value. With OLD_NONE as default, a
        /// request that never sets the device sends nothing for field 2.
        /// </summary>
        private dystopia.protocol.shop.DeviceType _device_type = dystopia.protocol.shop.DeviceType.OLD_NONE;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.shop.DeviceType.OLD_NONE)]
        public dystopia.protocol.shop.DeviceType device_type
        {
            get { return _device_type; }
            set { _device_type = value; }
        }
        /// <summary>
        /// The amount is carried as a string, not a number, so this class does no numeric parsing
        /// or validation. An empty string is not written.
        /// </summary>
        private string _ios_amount = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ios_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ios_amount
        {
            get { return _ios_amount; }
            set { _ios_amount = value; }
        }
        /// <summary>
        /// The counterpart of ios_amount for the Android platform, with the same empty-string
        /// default that is omitted on the wire.
        /// </summary>
        private string _aos_amount = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aos_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string aos_amount
        {
            get { return _aos_amount; }
            set { _aos_amount = value; }
        }
        /// <summary>
        /// The item id is an opaque string here. When empty, it is skipped in the encoding.
        /// </summary>
        private string _item_id = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QBuyShop")]
    public partial class QBuyShop : global::ProtoBuf.IExtensible
    {
        public QBuyShop() {}
        
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        private dystopia.protocol.constant.ShopType _shop_type = dystopia.protocol.constant.ShopType.OLD_NONE;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.ShopType.OLD_NONE)]
        public dystopia.protocol.constant.ShopType shop_type
        {
            get { return _shop_type; }
            set { _shop_type = value; }
        }
        /// <summary>
        /// buy_type defaults to OLD_NONE, while WalletReward.wtype defaults to Cash. An unset
        /// buy_type is therefore sent as nothing and decoded as OLD_NONE, not Cash.
        /// </summary>
        private dystopia.protocol.constant.WalletType _buy_type = dystopia.protocol.constant.WalletType.OLD_NONE;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.WalletType.OLD_NONE)]
        public dystopia.protocol.constant.WalletType buy_type
        {
            get { return _buy_type; }
            set { _buy_type = value; }
        }
        /// <summary>
        /// Like WalletReward.amount, this is a varint, where negative values cost ten bytes and 0
        /// is omitted.
        /// </summary>
        private int _buy_amount = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buy_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_amount
        {
            get { return _buy_amount; }
            set { _buy_amount = value; }
        }
        /// <summary>
        /// The tag numbers jump from 4 to 7. Fields are matched by tag, not by position, so
        /// existing numbers must stay as they are, and a new field needs a tag no peer already
        /// reads with another meaning.
        /// </summary>
        private string _receipt = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }
        /// <summary>
        /// This is the same DeviceType as in QBeginOrder, but it is carried under tag 8 here,
        /// because tags are scoped to each message.
        /// </summary>
        private dystopia.protocol.shop.DeviceType _device_type = dystopia.protocol.shop.DeviceType.OLD_NONE;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.shop.DeviceType.OLD_NONE)]
        public dystopia.protocol.shop.DeviceType device_type
        {
            get { return _device_type; }
            set { _device_type = value; }
        }
        /// <summary>
        /// Empty by default and then omitted from the encoding. The string is passed through
        /// unchanged.
        /// </summary>
        private string _server_order_id = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"server_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server_order_id
        {
            get { return _server_order_id; }
            set { _server_order_id = value; }
        }
        /// <summary>
        /// The signature is carried as an opaque string with no checks in this class. When empty,
        /// it is not written.
        /// </summary>
        private string _signature = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        /// <summary>
        /// Holds fields with undeclared tags for QBuyShop, created only when GetExtensionObject is
        /// asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
