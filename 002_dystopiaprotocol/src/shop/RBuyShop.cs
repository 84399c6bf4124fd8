/*
 * Carries a result code, an optional Wallet, a list of Reward entries and an optional SupportShop
 * as one protobuf-net message. result is always written. wallet and support_shop are omitted while
 * null, and buy_products is never null but may be empty, in which case tag 3 does not appear at
 * all.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.shop {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RBuyShop")]
  public class RBuyShop : IExtensible
  {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public dystopia.protocol.packetresult.PACKETRESULT result
		{
			get { return _result; }
			set { _result = value; }
		}
    private ProtoBuf.IExtension extensionObject;
    
    private dystopia.protocol.constant.Wallet _wallet = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.constant.Wallet wallet
    {
      get { return _wallet; }
      set { _wallet = value; }
    }
  
    /// <summary>
    /// Filled through Add; decoding appends one Reward per tag 3 occurrence in wire order, so
    /// merging into a reused instance keeps earlier entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> _buy_products = new global::System.Collections.Generic.List<dystopia.protocol.reward.Reward>();
    [global::ProtoBuf.ProtoMember(3, Name=@"buy_products", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.reward.Reward> buy_products
    {
      get { return _buy_products; }
    }
  
    /// <summary>
    /// A non-null SupportShop is sent even when all its fields are defaults, and it comes back
    /// non-null.
    /// </summary>
    private dystopia.protocol.shop.SupportShop _support_shop = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"support_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public dystopia.protocol.shop.SupportShop support_shop
    {
      get { return _support_shop; }
      set { _support_shop = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
