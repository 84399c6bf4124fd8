/*
 * Defines the R_REEVALUATE_COUNT_INIT contract: a result code, an initial item and a wallet at
 * field numbers 1 to 3. It also holds a store for unknown fields, which the reader fills.
 */
namespace dystopia.protocol.inventory
{
	using global::System;

	[global::ProtoBuf.ProtoContract(Name=@"R_REEVALUATE_COUNT_INIT")]
	[global::System.Serializable]
	public partial class RReevaluateCountInit : global::ProtoBuf.IExtensible
	{
		private dystopia.protocol.packetresult.PACKETRESULT _result = default(dystopia.protocol.packetresult.PACKETRESULT);
		/// <summary>
		/// TwosComplement writes the enum's integer as a plain varint, so every negative code takes
		/// ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(dystopia.protocol.packetresult.PACKETRESULT))]
		public dystopia.protocol.packetresult.PACKETRESULT result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The item is null by default, and the reader only replaces it when it decodes a non-null
		/// nested Item.
		/// </summary>
		private dystopia.protocol.item.Item _init_item = default(dystopia.protocol.item.Item);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"init_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(dystopia.protocol.item.Item))]
		public dystopia.protocol.item.Item init_item
		{
			get { return _init_item; }
			set { _init_item = value; }
		}
		private dystopia.protocol.constant.Wallet _wallet = default(dystopia.protocol.constant.Wallet);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(dystopia.protocol.constant.Wallet))]
		public dystopia.protocol.constant.Wallet wallet
		{
			get { return _wallet; }
			set { _wallet = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible, which creates the backing extension object only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
