/*
 * Declares the shop messages as protobuf-net contracts. Shop and SupportShop entries travel inside
 * RShopList, RSpecialShopList returns Shop entries only, QSpecialShopList carries a shop type and
 * RBeginOrder carries a result with a server order id. Each property wraps a private field and
 * carries a field number, and those numbers, not the names, fix the wire layout. Every optional
 * field has a DefaultValue equal to its initializer. protobuf-net skips writing a field that
 * equals it, and an absent field keeps the initializer when read. Every R-prefixed class opens
 * with a required result field.
 */
namespace dystopia.protocol.shop {

    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;
    using dystopia.protocol.packetresult;
    using dystopia.protocol.shop;

    /// <summary>
    /// A reply with result only and an empty server_order_id serializes as just field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RBeginOrder")]
    public class RBeginOrder : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// There is no initializer, so a new RBeginOrder holds PACKETRESULT's zero value until
        /// result is assigned.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it holds the zero value,
        /// so the result is always present in the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// "" is both the initializer and the DefaultValue. An empty id is therefore never written,
        /// and a reader cannot tell it apart from an id that was left unset.
        /// </summary>
        private string _server_order_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server_order_id
        {
            get { return _server_order_id; }
            set { _server_order_id = value; }
        }
        /// <summary>
        /// Holds any fields read off the wire that this contract does not declare. It stays null
        /// until protobuf-net calls GetExtensionObject with createIfMissing true, and whatever it
        /// holds is written back on serialization. A peer's extra fields therefore survive a
        /// read-then-write pass through this class; the same holds for every class here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All four fields are optional ints defaulting to 0. A SupportShop whose fields are all 0
    /// therefore has an empty body, though it still takes a slot when sent inside a list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SupportShop")]
    public class SupportShop : global::ProtoBuf.IExtensible
    {
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        /// <summary>
        /// TwosComplement writes these as plain varints, so a negative value costs ten bytes.
        /// start_time and end_time are stored independently, and any ordering between them is left
        /// to the code that reads them.
        /// </summary>
        private int _start_time = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private int _end_time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        private int _num = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field numbers are 1–6 and then 11–14, which leaves 7–10 unused. Any field added here must
    /// take a number that the peer's contract gives the same meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Shop")]
    public class Shop : global::ProtoBuf.IExtensible
    {
        private int _shop_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }
        /// <summary>
        /// With CashShop as initializer and DefaultValue, a Shop whose type is CashShop sends no
        /// bytes for field 2, and the reader's initializer restores CashShop.
        /// </summary>
        private dystopia.protocol.constant.ShopType _shop_type = dystopia.protocol.constant.ShopType.CashShop;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.ShopType.CashShop)]
        public dystopia.protocol.constant.ShopType shop_type
        {
            get { return _shop_type; }
            set { _shop_type = value; }
        }
        /// <summary>
        /// Same rule as shop_type: buy_type of Cash is omitted when written and restored from the
        /// initializer when read.
        /// </summary>
        private dystopia.protocol.constant.WalletType _buy_type = dystopia.protocol.constant.WalletType.Cash;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.WalletType.Cash)]
        public dystopia.protocol.constant.WalletType buy_type
        {
            get { return _buy_type; }
            set { _buy_type = value; }
        }
        private int _buy_amount = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buy_amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_amount
        {
            get { return _buy_amount; }
            set { _buy_amount = value; }
        }
        /// <summary>
        /// Unlike buy_amount, this amount and aos_amount are strings, so they travel as text with
        /// no numeric parsing in this class.
        /// </summary>
        private string _ios_amount = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ios_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ios_amount
        {
            get { return _ios_amount; }
            set { _ios_amount = value; }
        }
        private string _aos_amount = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"aos_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string aos_amount
        {
            get { return _aos_amount; }
            set { _aos_amount = value; }
        }
        private int _view_tigger = default(int);
        /// <summary>
        /// Field 11 is the first number after the 7–10 gap.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"view_tigger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int view_tigger
        {
            get { return _view_tigger; }
            set { _view_tigger = value; }
        }
        private int _order_by = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"order_by", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int order_by
        {
            get { return _order_by; }
            set { _order_by = value; }
        }
        private string _tag_name = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"tag_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tag_name
        {
            get { return _tag_name; }
            set { _tag_name = value; }
        }
        /// <summary>
        /// item_id is a string, unlike the int shop_id. An empty value is not written.
        /// </summary>
        private string _item_id = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    /// <summary>
    /// Declares no fields, so a QShopList serializes to an empty body unless extensionObject holds
    /// data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QShopList")]
    public class QShopList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RShopList")]
    public class RShopList : global::ProtoBuf.IExtensible
    {
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Getter-only and created with the object, so it is never null. protobuf-net adds each
        /// decoded element to this list, and merging into an existing instance appends to what it
        /// already holds. Each Shop is written as its own length-prefixed field 2 entry, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shop> _shop = new global::System.Collections.Generic.List<Shop>();
        [global::ProtoBuf.ProtoMember(2, Name=@"shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shop> shop
        {
            get { return _shop; }
        }
  
        /// <summary>
        /// A SupportShop with every field at 0 is still written as a field 3 entry with zero
        /// length, so the reader's count of entries matches the writer's.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SupportShop> _support_shop = new global::System.Collections.Generic.List<SupportShop>();
        [global::ProtoBuf.ProtoMember(3, Name=@"support_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SupportShop> support_shop
        {
            get { return _support_shop; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// With CashShop as both initializer and DefaultValue, a request for CashShop has an empty
    /// body. Any other type adds one field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QSpecialShopList")]
    public class QSpecialShopList : global::ProtoBuf.IExtensible
    {
        private dystopia.protocol.constant.ShopType _shop_type = dystopia.protocol.constant.ShopType.CashShop;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.ShopType.CashShop)]
        public dystopia.protocol.constant.ShopType shop_type
        {
            get { return _shop_type; }
            set { _shop_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The layout matches RShopList minus field 3. Reading RShopList bytes as RSpecialShopList
    /// therefore puts any support_shop entries into extensionObject instead of a list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RSpecialShopList")]
    public class RSpecialShopList : global::ProtoBuf.IExtensible
    {
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        private readonly global::System.Collections.Generic.List<Shop> _shop = new global::System.Collections.Generic.List<Shop>();
        [global::ProtoBuf.ProtoMember(2, Name=@"shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shop> shop
        {
            get { return _shop; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
