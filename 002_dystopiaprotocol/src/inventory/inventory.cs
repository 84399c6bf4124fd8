/*
 * Defines protobuf-net message contracts for inventory operations. Each class only holds fields
 * and has no logic of its own, and the classes come in Q-prefixed and R-prefixed pairs. Each
 * R-prefixed class starts with a required PACKETRESULT at tag 1, followed by optional Item,
 * Character, Inventory, Wallet or Quest payloads. The Q-prefixed classes carry Items, int uids or
 * ids, a Cost and enum choices. Data moves only through protobuf-net, which reads the ProtoMember
 * tags and formats, skips single members still at their declared default, and fills collection
 * properties through their getters. Every class also keeps an extension object, so fields it does
 * not declare survive a decode and re-encode.
 */
using System;

namespace dystopia.protocol.inventory
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QLockItems")]
    public partial class QLockItems : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Readonly and created with the object, so items is never null. With no setter, senders
        /// fill it through Add, and protobuf-net appends decoded elements to this same instance.
        /// Decoding into a reused object therefore adds to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _items = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        /// <summary>
        /// Tag 1 is a repeated embedded message. Each Item is written as its own length-delimited
        /// tag-1 entry in list order. An empty list writes nothing, so an empty list and one never
        /// filled look the same on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls to store fields whose tags this
        /// class does not declare. Extensible.GetExtensionObject creates the store in
        /// extensionObject only when createIfMissing is true, so a message with no unknown fields
        /// keeps it null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLockItems")]
    public partial class RLockItems : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Nothing here assigns it, so it holds the enum's zero value until a handler sets it or a
        /// decode overwrites it.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        /// <summary>
        /// The reply's list sits at tag 2, not tag 1, so its bytes do not line up with
        /// QLockItems.items even though both hold Item lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _items = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        /// <summary>
        /// IsRequired = true makes protobuf-net write tag 1 even when result is still the enum's
        /// zero value. TwosComplement sends it as a plain varint of its integer value; for example,
        /// 3 goes out as the two bytes 0x08 0x03 (field 1, wire type 0, then 3).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QSellItems")]
    public partial class QSellItems : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Same shape as QLockItems: one never-null repeated Item field at tag 1, filled in place.
        /// The two classes therefore encode identically, and only the context a receiver reads them
        /// in tells them apart.
        /// </summary>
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

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RSellItems")]
    public partial class RSellItems : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// RSellItems returns no items, only the result and an optional Wallet.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        /// <summary>
        /// With IsRequired = false and DefaultValue(null), a null wallet is not written, and a
        /// reply without tag 2 decodes back to null. Readers must check for null before using it.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEquipItem")]
    public partial class QEquipItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Carries one whole Item message at tag 1 rather than an id. If it is left null and no
        /// extension fields are present, the request encodes to zero bytes.
        /// </summary>
        private dystopia.protocol.item.Item _item = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item item
        {
            get { return _item; }
            set { _item = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REquipItem")]
    public partial class REquipItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// In this reply only result is always present. Character, inventory and each quest are
        /// whole nested messages, and the two single ones may be null.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        /// <summary>
        /// Null by default and then omitted from the wire, like every DefaultValue(null) member in
        /// this namespace.
        /// </summary>
        private dystopia.protocol.character.Character _character = null;
        private dystopia.protocol.inventory.Inventory _inventory = null;
        /// <summary>
        /// Readonly and never null, like the item lists. Tag 4 entries are appended on decode, and
        /// an empty list sends nothing, so an absent quests field and an empty one cannot be told
        /// apart.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Tag 2 holds a full Character message, length-delimited. Assigning a new reference swaps
        /// the whole nested object, while editing the returned object changes what this reply will
        /// encode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.character.Character character
        {
            get { return _character; }
            set { _character = value; }
        }
        /// <summary>
        /// Inventory is the contract type in this same namespace. A non-null value is written as a
        /// nested message under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.inventory.Inventory inventory
        {
            get { return _inventory; }
            set { _inventory = value; }
        }
        /// <summary>
        /// Unlike result, the list members have no IsRequired or DefaultValue; being empty is what
        /// keeps them off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
        {
            get { return _quests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QUnEquipItem")]
    public partial class QUnEquipItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// As in QEquipItem, a single optional Item at tag 1, so the two request classes have
        /// identical layouts.
        /// </summary>
        private dystopia.protocol.item.Item _item = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item item
        {
            get { return _item; }
            set { _item = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RUnEquipItem")]
    public partial class RUnEquipItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Uses the same tags 1 to 3 with the same types as REquipItem but has no tag 4. If an
        /// REquipItem's bytes were decoded as RUnEquipItem, its quests would land in
        /// extensionObject instead of being lost.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        private dystopia.protocol.character.Character _character = null;
        private dystopia.protocol.inventory.Inventory  _inventory = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.character.Character character
        {
            get { return _character; }
            set { _character = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.inventory.Inventory  inventory
        {
            get { return _inventory; }
            set { _inventory = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QReinforceItem")]
    public partial class QReinforceItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The Item at tag 1 is sent whole, and a null value leaves the field out.
        /// </summary>
        private dystopia.protocol.item.Item _reinforce_item = null;
        /// <summary>
        /// Material Items go at tag 2 in the order they were added, and a decode rebuilds them in
        /// that same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _material_items = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        /// <summary>
        /// Cost is an optional nested message at tag 3, omitted when null.
        /// </summary>
        private dystopia.protocol.constant.Cost _cost = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reinforce_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item reinforce_item
        {
            get { return _reinforce_item; }
            set { _reinforce_item = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"material_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> material_items
        {
            get { return _material_items; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RReinforceItem")]
    public partial class RReinforceItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The reply reports the outcome through result, with the reinforced Item echoed whole at
        /// tag 2.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        private dystopia.protocol.item.Item _reinforce_item = null;
        /// <summary>
        /// success_material_items (tag 3) and rest_material_items (tag 4) are separate readonly
        /// lists. Each decodes only its own tag's entries, so an Item appears in both only if the
        /// sender added it to both.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _success_material_items = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _rest_material_items = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        private dystopia.protocol.constant.Wallet _wallet = null;
        /// <summary>
        /// Quests at tag 6 follow the same append-on-decode and empty-means-absent rule as
        /// REquipItem.quests.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reinforce_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item reinforce_item
        {
            get { return _reinforce_item; }
            set { _reinforce_item = value; }
        }
        [global::ProtoBuf.ProtoMember(3, Name=@"success_material_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> success_material_items
        {
            get { return _success_material_items; }
        }
        [global::ProtoBuf.ProtoMember(4, Name=@"rest_material_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> rest_material_items
        {
            get { return _rest_material_items; }
        }
        /// <summary>
        /// Wallet is tag 5 here but tag 2 in RSellItems. Tags are scoped to each message, so each
        /// number only has to match that message's peer definition.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        [global::ProtoBuf.ProtoMember(6, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests
        {
            get { return _quests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QEvolutionItem")]
    public partial class QEvolutionItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This request names the target as a whole Item but the material only by an int id, unlike
        /// QReinforceItem, which sends whole material Items.
        /// </summary>
        private dystopia.protocol.item.Item _evolution_item = null;
        /// <summary>
        /// Starts at 0, the same value the DefaultValue attribute below declares, so the
        /// initializer and attribute agree.
        /// </summary>
        private int _material_item_id = default(int);
        private dystopia.protocol.constant.Cost _cost = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"evolution_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item evolution_item
        {
            get { return _evolution_item; }
            set { _evolution_item = value; }
        }
        /// <summary>
        /// DefaultValue(default(int)) means an id of 0 is never written, and an absent tag 2
        /// decodes to 0, so 0 cannot be told apart from "not set". Any other value goes out as a
        /// varint; for example, 300 becomes 0xAC 0x02, and a negative id takes ten bytes because
        /// TwosComplement sign-extends it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"material_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int material_item_id
        {
            get { return _material_item_id; }
            set { _material_item_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"REvolutionItem")]
    public partial class REvolutionItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Field order in the source does not matter to protobuf-net; only the tag numbers decide
        /// the layout, here wallet at 2 and evolution_item at 3.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        private dystopia.protocol.constant.Wallet _wallet = null;
        /// <summary>
        /// A null evolution_item is omitted, so a reply carrying only a result is just the tag-1
        /// varint.
        /// </summary>
        private dystopia.protocol.item.Item _evolution_item = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"evolution_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item evolution_item
        {
            get { return _evolution_item; }
            set { _evolution_item = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QTransferItem")]
    public partial class QTransferItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Two whole Items at tags 1 and 2, then a list of plain int ids at tag 3 and a Cost at tag
        /// 4.
        /// </summary>
        private dystopia.protocol.item.Item _transfer_item = null;
        private dystopia.protocol.item.Item _transfer_material_item = null;
        /// <summary>
        /// Readonly and never null, so callers add ids with Add and decoded ids are appended.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _material_item_ids = new global::System.Collections.Generic.List<int>();
        private dystopia.protocol.constant.Cost _cost = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"transfer_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item transfer_item
        {
            get { return _transfer_item; }
            set { _transfer_item = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"transfer_material_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item transfer_material_item
        {
            get { return _transfer_material_item; }
            set { _transfer_material_item = value; }
        }
        /// <summary>
        /// List&lt;int&gt; with TwosComplement and no packing flag, so each id is written as its
        /// own tag-3 varint. The ids 1, 2, 3 take six bytes (0x18 0x01 0x18 0x02 0x18 0x03), and a
        /// zero id is still written, because default skipping applies only to single members, not
        /// list elements.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"material_item_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> material_item_ids
        {
            get { return _material_item_ids; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RTransferItem")]
    public partial class RTransferItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Same result, wallet, Item layout on tags 1 to 3 as REvolutionItem, so the two replies
        /// are byte-compatible and are told apart only by context.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        private dystopia.protocol.constant.Wallet _wallet = null;
        /// <summary>
        /// Null leaves tag 3 out, and a decoded reply without it keeps transfer_item null.
        /// </summary>
        private dystopia.protocol.item.Item _transfer_item = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"transfer_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item transfer_item
        {
            get { return _transfer_item; }
            set { _transfer_item = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QReevaluateItem")]
    public partial class QReevaluateItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The item is chosen by an int uid at tag 1 and an int index at tag 2, and each is omitted
        /// when 0.
        /// </summary>
        private int _reevaluate_itemuid = default(int);
        private int _reevaluate_item_index = default(int);
        private dystopia.protocol.constant.Cost _cost = null;
        /// <summary>
        /// Initialized to REEVALUATE to match the DefaultValue on the property. protobuf-net skips
        /// writing REEVALUATE and relies on the receiver's field starting at that same value, so
        /// the initializer and the attribute must change together. If they differ, a decoded
        /// message could come back with a different type than was sent.
        /// </summary>
        private dystopia.protocol.inventory.ReevaluateType _reevaluate_type = dystopia.protocol.inventory.ReevaluateType.REEVALUATE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reevaluate_itemuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reevaluate_itemuid
        {
            get { return _reevaluate_itemuid; }
            set { _reevaluate_itemuid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reevaluate_item_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reevaluate_item_index
        {
            get { return _reevaluate_item_index; }
            set { _reevaluate_item_index = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// Tag 4 here, while QReevaluateCountInit puts reevaluate_type at tag 3. The enum travels
        /// as a varint of its underlying integer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reevaluate_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.inventory.ReevaluateType.REEVALUATE)]
        public dystopia.protocol.inventory.ReevaluateType reevaluate_type
        {
            get { return _reevaluate_type; }
            set { _reevaluate_type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RReevaluateItem")]
    public partial class RReevaluateItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Besides the required result, this reply carries two independent Item references and a
        /// Wallet.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        /// <summary>
        /// before_reevaluate_item (tag 2) and after_reevaluate_item (tag 3) are separate objects.
        /// Each can be null and is then absent, so a reader must check both.
        /// </summary>
        private dystopia.protocol.item.Item _before_reevaluate_item = null;
        private dystopia.protocol.item.Item _after_reevaluate_item = null;
        /// <summary>
        /// Wallet at tag 4, optional like the other wallets here.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"before_reevaluate_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item before_reevaluate_item
        {
            get { return _before_reevaluate_item; }
            set { _before_reevaluate_item = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"after_reevaluate_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item after_reevaluate_item
        {
            get { return _after_reevaluate_item; }
            set { _after_reevaluate_item = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QReevaluateCountInit")]
    public partial class QReevaluateCountInit : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The item is addressed by uid at tag 1 only, with no index field as QReevaluateItem has,
        /// and 0 is not sent.
        /// </summary>
        private int _init_itemuid = default(int);
        private dystopia.protocol.constant.Cost _cost = null;
        /// <summary>
        /// Same REEVALUATE initializer and DefaultValue pairing as QReevaluateItem, but at tag 3.
        /// </summary>
        private dystopia.protocol.inventory.ReevaluateType _reevaluate_type = dystopia.protocol.inventory.ReevaluateType.REEVALUATE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"init_itemuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int init_itemuid
        {
            get { return _init_itemuid; }
            set { _init_itemuid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Cost cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reevaluate_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.inventory.ReevaluateType.REEVALUATE)]
        public dystopia.protocol.inventory.ReevaluateType reevaluate_type
        {
            get { return _reevaluate_type; }
            set { _reevaluate_type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RReevaluateCountInit")]
    public partial class RReevaluateCountInit : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// After result, one Item at tag 2 and a Wallet at tag 3, and either may be null.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        /// <summary>
        /// Decodes to null when tag 2 is absent, as with every optional nested message in these
        /// replies.
        /// </summary>
        private dystopia.protocol.item.Item _init_item = null;
        private dystopia.protocol.constant.Wallet _wallet = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"init_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.item.Item init_item
        {
            get { return _init_item; }
            set { _init_item = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QChooseReevaluateItem")]
    public partial class QChooseReevaluateItem : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A nested enum, so its full name is QChooseReevaluateItem.ChooseStat. ProtoEnum maps each
        /// member to an explicit wire value, 0 and 1, which both ends must share.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ChooseStat")]
        public enum ChooseStat
        {
            [global::ProtoBuf.ProtoEnum(Name=@"BEFORE_STAT", Value=0)]
            BEFORE_STAT = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"AFTER_STAT", Value=1)]
            AFTER_STAT = 1
        }
        
        /// <summary>
        /// uid at tag 1, with the same number and format as QReevaluateItem.reevaluate_itemuid, and
        /// 0 is omitted.
        /// </summary>
        private int _reevaluate_itemuid = default(int);
        /// <summary>
        /// BEFORE_STAT is both the initial value and the DefaultValue, so a request choosing
        /// BEFORE_STAT carries no tag 2 at all. Only AFTER_STAT adds the two bytes 0x10 0x01.
        /// </summary>
        private ChooseStat _choose_stat = ChooseStat.BEFORE_STAT;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reevaluate_itemuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reevaluate_itemuid
        {
            get { return _reevaluate_itemuid; }
            set { _reevaluate_itemuid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"choose_stat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ChooseStat.BEFORE_STAT)]
        public ChooseStat choose_stat
        {
            get { return _choose_stat; }
            set { _choose_stat = value; }
        }

        /// <summary>
        /// The last per-class extension store: any unknown tags read into a QChooseReevaluateItem
        /// are kept here and written back out if the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
