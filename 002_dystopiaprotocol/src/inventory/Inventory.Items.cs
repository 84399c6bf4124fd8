/*
 * Wraps a list of items as one protobuf-net message. Field 1 is repeated, with each Item as its
 * own length-prefixed entry. The list is created with the object and never replaced, so it is
 * never null and reading appends to it. Unknown fields are kept in the extension object.
 */
namespace dystopia.protocol.inventory
{
    /// <summary>
    /// The caller's items as one message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Inventory")]
    public partial class Inventory : global::ProtoBuf.IExtensible
    {
        public Inventory() {}
        
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _items = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> items
        {
            get { return _items; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
