/*
 * Carries eight optional fields as a protobuf-net message: shop_id, a ShopType, a WalletType,
 * buy_amount, device_type and three strings, receipt, server_order_id and signature. Tags run 1 to
 * 4 and then 7 to 10; no property maps tags 5 and 6, so fields with those numbers that arrive are
 * kept in the unknown-field store. Strings pass through untouched, with no length or format check
 * here.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.shop {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QBuyShop")]
  public class QBuyShop : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    
    private int _shop_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    /// <summary>
    /// shop_type starts as ShopType.CashShop and buy_type as WalletType.Cash; since these are also
    /// the DefaultValues, choosing them sends nothing, and a reader with no tag 2 or 3 ends up with
    /// the same values.
    /// </summary>
    private dystopia.protocol.constant.ShopType _shop_type = dystopia.protocol.constant.ShopType.CashShop;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shop_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.ShopType.CashShop)]
    public dystopia.protocol.constant.ShopType shop_type
    {
      get { return _shop_type; }
      set { _shop_type = value; }
    }
    private dystopia.protocol.constant.WalletType _buy_type = dystopia.protocol.constant.WalletType.Cash;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.WalletType.Cash)]
    public dystopia.protocol.constant.WalletType buy_type
    {
      get { return _buy_type; }
      set { _buy_type = value; }
    }
    /// <summary>
    /// buy_amount is signed: 0 is omitted, and a negative value would take ten varint bytes.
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
    /// receipt is tag 7 with wire type 2, so its key byte is (7 &lt;&lt; 3) | 2 = 58 (0x3A),
    /// followed by the length and the UTF-8 bytes.
    /// </summary>
    private string _receipt = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string receipt
    {
      get { return _receipt; }
      set { _receipt = value; }
    }
    private DeviceType _device_type = DeviceType.EmptyType;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DeviceType.EmptyType)]
    public DeviceType device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }
    private string _server_order_id = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"server_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string server_order_id
    {
      get { return _server_order_id; }
      set { _server_order_id = value; }
    }
    private string _signature = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string signature
    {
      get { return _signature; }
      set { _signature = value; }
    }
    /// <summary>
    /// Returns the store that keeps unrecognized fields such as tags 5 or 6, or null when nothing
    /// was kept and createIfMissing is false.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
