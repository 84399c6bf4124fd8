/*
 * Carries five optional fields as a protobuf-net message: an integer shop_id, a DeviceType, and
 * three strings, ios_amount, aos_amount and item_id. The amounts are strings, so no numeric
 * parsing or range check happens here; whatever text is set is sent as is. Each field at its
 * default (0, DeviceType.EmptyType or an empty string) is omitted.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.shop {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QBeginOrder")]
  public class QBeginOrder : IExtensible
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
    /// A device_type that was never sent decodes as DeviceType.EmptyType, so a reader cannot tell
    /// an explicit EmptyType from no value.
    /// </summary>
    private DeviceType _device_type = DeviceType.EmptyType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DeviceType.EmptyType)]
    public DeviceType device_type
    {
      get { return _device_type; }
      set { _device_type = value; }
    }
    private string _ios_amount = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ios_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ios_amount
    {
      get { return _ios_amount; }
      set { _ios_amount = value; }
    }
    private string _aos_amount = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aos_amount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string aos_amount
    {
      get { return _aos_amount; }
      set { _aos_amount = value; }
    }

	/// <summary>
	/// A null item_id is skipped just like an empty one, so after a round trip it reads back as an
	/// empty string.
	/// </summary>
	private string _item_id = "";
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
