#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
namespace dystopia.protocol.inventory {
    #region Messages
    [global::System.Serializable, pb::ProtoContract(Name=@"RChooseReevaluateItem")]
    public partial class RChooseReevaluateItem : pb::IExtensible {
        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value. Being required with no
        /// DefaultValue, it is written even when it holds that zero value, so what this class
        /// writes always contains tag 1.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        /// <summary>
        /// Null means no tag 2 is written. A reader that finds no tag 2 keeps null here, so
        /// consumers must check the item before using it.
        /// </summary>
        private dystopia.protocol.item.Item _reevaluate_item = null;
        /// <summary>
        /// The public parameterless constructor lets protobuf-net build the instance before it
        /// applies fields. The field initializers therefore run first and supply the value of every
        /// tag the writer skipped.
        /// </summary>
        public RChooseReevaluateItem() {}

        /// <summary>
        /// With TwosComplement, the enum goes out as a plain varint of its numeric value. Changing
        /// the tag number or the format breaks every peer built from the same schema; the Name
        /// string does not appear in the binary encoding.
        /// </summary>
        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// DefaultValue of null makes null the default, so an unset item is left off the wire
        /// rather than written as an empty sub-message.
        /// </summary>
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"reevaluate_item", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.item.Item reevaluate_item {
            get { return _reevaluate_item; }
            set { _reevaluate_item = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation. protobuf-net calls it to store fields whose tags
        /// this class does not declare, and the store is created only when createIfMissing is true.
        /// A message carrying extra fields can therefore be read and rewritten without losing them.
        /// </summary>
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QExtendedInventory")]
    public partial class QExtendedInventory : pb::IExtensible {
        /// <summary>
        /// Both members are optional and sit at their defaults on construction, so a fresh instance
        /// serializes to zero bytes.
        /// </summary>
        private dystopia.protocol.constant.Cost _cost = null;
        private int _extended_id = (int)0;
        public QExtendedInventory() {}

        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(1, IsRequired = false, Name=@"cost", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Cost cost {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// This DefaultValue must match the initializer of 0. The writer skips 0, and the reader
        /// relies on the initializer to restore it. If the initializer became 5 while DefaultValue
        /// stayed 0, a sent 0 would arrive as 5.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(2, IsRequired = false, Name=@"extended_id", DataFormat = pb::DataFormat.TwosComplement)]
        public int extended_id {
            get { return _extended_id; }
            set { _extended_id = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"RExtendedInventory")]
    public partial class RExtendedInventory : pb::IExtensible {
        /// <summary>
        /// Has the same result layout as RChooseReevaluateItem, with a Wallet at tag 2 in place of
        /// the item.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        private dystopia.protocol.constant.Wallet _wallet = null;
        public RExtendedInventory() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The Wallet is a nested message written length-prefixed under tag 2, and it is skipped
        /// when null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Wallet wallet {
            get { return _wallet; }
            set { _wallet = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    #endregion
}

namespace dystopia.protocol.user {
    #region Messages
    [global::System.Serializable, pb::ProtoContract(Name=@"UserInfo")]
    public partial class UserInfo : pb::IExtensible {
        /// <summary>
        /// Each string starts as empty rather than null, and each matching DefaultValue("") makes
        /// an empty string go unsent. A reader that sees no tag keeps "", so consumers get ""
        /// instead of null for every absent string. A null assigned before writing is also skipped,
        /// so it too arrives as "".
        /// </summary>
        private string _device_platform = "";
        private string _device_model = "";
        private string _operation_system = "";
        private string _unique_identifier = "";
        /// <summary>
        /// Height and width are plain ints at tags 5 and 6. A value of 0 is the default and is not
        /// written, so a reader cannot tell an unsent size from an explicit 0.
        /// </summary>
        private int _device_height = (int)0;
        private int _device_width = (int)0;
        private string _network = "";
        private string _package_name = "";
        private string _root = "";
        public UserInfo() {}

        /// <summary>
        /// Tags run from 1 to 9 in declaration order. A new field needs an unused number, so that
        /// older readers put it in the extension store instead of misreading it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [pb::ProtoMember(1, IsRequired = false, Name=@"device_platform", DataFormat = pb::DataFormat.Default)]
        public string device_platform {
            get { return _device_platform; }
            set { _device_platform = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [pb::ProtoMember(2, IsRequired = false, Name=@"device_model", DataFormat = pb::DataFormat.Default)]
        public string device_model {
            get { return _device_model; }
            set { _device_model = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [pb::ProtoMember(3, IsRequired = false, Name=@"operation_system", DataFormat = pb::DataFormat.Default)]
        public string operation_system {
            get { return _operation_system; }
            set { _operation_system = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [pb::ProtoMember(4, IsRequired = false, Name=@"unique_identifier", DataFormat = pb::DataFormat.Default)]
        public string unique_identifier {
            get { return _unique_identifier; }
            set { _unique_identifier = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(5, IsRequired = false, Name=@"device_height", DataFormat = pb::DataFormat.TwosComplement)]
        public int device_height {
            get { return _device_height; }
            set { _device_height = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(6, IsRequired = false, Name=@"device_width", DataFormat = pb::DataFormat.TwosComplement)]
        public int device_width {
            get { return _device_width; }
            set { _device_width = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [pb::ProtoMember(7, IsRequired = false, Name=@"network", DataFormat = pb::DataFormat.Default)]
        public string network {
            get { return _network; }
            set { _network = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [pb::ProtoMember(8, IsRequired = false, Name=@"package_name", DataFormat = pb::DataFormat.Default)]
        public string package_name {
            get { return _package_name; }
            set { _package_name = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [pb::ProtoMember(9, IsRequired = false, Name=@"root", DataFormat = pb::DataFormat.Default)]
        public string root {
            get { return _root; }
            set { _root = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    #endregion
}

namespace dystopia.protocol.synapseinventory {
    #region Messages
    [global::System.Serializable, pb::ProtoContract(Name=@"SynapseInventory")]
    public partial class SynapseInventory : pb::IExtensible {
        /// <summary>
        /// Both lists are readonly and exposed through getters only, so protobuf-net fills them by
        /// calling Add on the existing list. Merging data into an instance that already holds
        /// entries appends to the lists rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.synapse.Synapse> _synapses = new global::System.Collections.Generic.List<dystopia.protocol.synapse.Synapse>();
        private readonly global::System.Collections.Generic.List<dystopia.protocol.synapse.BuySynapseSlot> _buy_slots = new global::System.Collections.Generic.List<dystopia.protocol.synapse.BuySynapseSlot>();
        public SynapseInventory() {}

        /// <summary>
        /// Has no IsRequired or DefaultValue. An empty list writes nothing, and each element is
        /// written as its own length-prefixed record under tag 1, in list order.
        /// </summary>
        [pb::ProtoMember(1, Name=@"synapses", DataFormat = pb::DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.synapse.Synapse> synapses {
            get { return _synapses; }
        }

        /// <summary>
        /// Slot entries are repeated under tag 2 in the same way as synapses. Reading them back
        /// yields the same order in which they were added.
        /// </summary>
        [pb::ProtoMember(2, Name=@"buy_slots", DataFormat = pb::DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.synapse.BuySynapseSlot> buy_slots {
            get { return _buy_slots; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QEquipSynapse")]
    public partial class QEquipSynapse : pb::IExtensible {
        /// <summary>
        /// The nested enum is written by its numeric Value. The ProtoEnum values equal the C#
        /// values, so SynapseClear goes out as 0 and SynapseEquip as 1.
        /// </summary>
        [pb::ProtoContract(Name=@"SynapseEquipType")]
        public enum SynapseEquipType {

            [pb::ProtoEnum(Name=@"SynapseClear", Value=0)]
            SynapseClear = 0,
            [pb::ProtoEnum(Name=@"SynapseEquip", Value=1)]
            SynapseEquip = 1
        }
  
        private dystopia.protocol.synapse.Synapse _synapse = null;
        /// <summary>
        /// Starts at DisableSynapse, and the DefaultValue on slot matches it. That slot value is
        /// therefore not written, and a reader that gets no tag 2 falls back to DisableSynapse.
        /// </summary>
        private dystopia.protocol.constant.SynapseSlot _slot = dystopia.protocol.constant.SynapseSlot.DisableSynapse;
        /// <summary>
        /// SynapseClear is both the initializer and the DefaultValue, so a clear request carries no
        /// tag 3. A SynapseEquip request adds 0x18 0x01: tag 3 with varint wire type gives (3
        /// &lt;&lt; 3) | 0 = 0x18, followed by the value 1.
        /// </summary>
        private dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType _equip_type = dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseClear;
        public QEquipSynapse() {}

        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(1, IsRequired = false, Name=@"synapse", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.synapse.Synapse synapse {
            get { return _synapse; }
            set { _synapse = value; }
        }
        /// <summary>
        /// Changing this DefaultValue without changing the initializer on the slot field breaks the
        /// round trip. A skipped value would then read back as the initializer, not as what was
        /// sent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.constant.SynapseSlot.DisableSynapse)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"slot", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.constant.SynapseSlot slot {
            get { return _slot; }
            set { _slot = value; }
        }
        [global::System.ComponentModel.DefaultValue(dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType.SynapseClear)]
        [pb::ProtoMember(3, IsRequired = false, Name=@"equip_type", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType equip_type {
            get { return _equip_type; }
            set { _equip_type = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"REquipSynapse")]
    public partial class REquipSynapse : pb::IExtensible {
        /// <summary>
        /// The result is the only required member. The inventory snapshot and quests may both be
        /// absent, and the reply is still well-formed.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        /// <summary>
        /// Null by default and skipped when null. When present, the whole SynapseInventory, with
        /// both of its lists, is nested length-prefixed under tag 2.
        /// </summary>
        private dystopia.protocol.synapseinventory.SynapseInventory _synapse_inventory = null;
        /// <summary>
        /// A readonly list filled through its getter. An empty list adds no bytes, and a reader
        /// sees an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
        public REquipSynapse() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"synapse_inventory", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.synapseinventory.SynapseInventory synapse_inventory {
            get { return _synapse_inventory; }
            set { _synapse_inventory = value; }
        }
        /// <summary>
        /// Each Quest is written as one length-prefixed record under tag 3, so the count on the
        /// wire equals the list's Count.
        /// </summary>
        [pb::ProtoMember(3, Name=@"quests", DataFormat = pb::DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests {
            get { return _quests; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QReinforceSynapse")]
    public partial class QReinforceSynapse : pb::IExtensible {
        /// <summary>
        /// Carries the synapse to act on together with a Cost. Either may be null, and is then
        /// skipped.
        /// </summary>
        private dystopia.protocol.synapse.Synapse _synapse = null;
        private dystopia.protocol.constant.Cost _cost = null;
        public QReinforceSynapse() {}

        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(1, IsRequired = false, Name=@"synapse", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.synapse.Synapse synapse {
            get { return _synapse; }
            set { _synapse = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Cost cost {
            get { return _cost; }
            set { _cost = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"RReinforceSynapse")]
    public partial class RReinforceSynapse : pb::IExtensible {
        /// <summary>
        /// The tag layout here is result 1, synapse_inventory 2, wallet 3 and quests 4, which
        /// matches REvolutionSynapse exactly.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        private dystopia.protocol.synapseinventory.SynapseInventory _synapse_inventory = null;
        /// <summary>
        /// Tag 3 here. RBuySynapseSlot places its wallet at tag 2 instead.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
        public RReinforceSynapse() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"synapse_inventory", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.synapseinventory.SynapseInventory synapse_inventory {
            get { return _synapse_inventory; }
            set { _synapse_inventory = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Wallet wallet {
            get { return _wallet; }
            set { _wallet = value; }
        }
        /// <summary>
        /// The quests list is repeated under tag 4, after the wallet, and has no setter. Callers
        /// must add entries rather than assign a new list.
        /// </summary>
        [pb::ProtoMember(4, Name=@"quests", DataFormat = pb::DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests {
            get { return _quests; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QEvolutionSynapse")]
    public partial class QEvolutionSynapse : pb::IExtensible {
        /// <summary>
        /// Adds a material_items list at tag 3 to the synapse-and-cost pair that QReinforceSynapse
        /// uses.
        /// </summary>
        private dystopia.protocol.synapse.Synapse _synapse = null;
        private dystopia.protocol.constant.Cost _cost = null;
        private readonly global::System.Collections.Generic.List<dystopia.protocol.item.Item> _material_items = new global::System.Collections.Generic.List<dystopia.protocol.item.Item>();
        public QEvolutionSynapse() {}

        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(1, IsRequired = false, Name=@"synapse", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.synapse.Synapse synapse {
            get { return _synapse; }
            set { _synapse = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Cost cost {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// Items are written one per length-prefixed record under tag 3. Duplicate entries are kept
        /// as added, because nothing here checks for them.
        /// </summary>
        [pb::ProtoMember(3, Name=@"material_items", DataFormat = pb::DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.item.Item> material_items {
            get { return _material_items; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"REvolutionSynapse")]
    public partial class REvolutionSynapse : pb::IExtensible {
        /// <summary>
        /// Mirrors RReinforceSynapse field for field. A reader for one shape can handle the other
        /// at the tag level.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        private dystopia.protocol.synapseinventory.SynapseInventory _synapse_inventory = null;
        private dystopia.protocol.constant.Wallet _wallet = null;
        private readonly global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> _quests = new global::System.Collections.Generic.List<dystopia.protocol.quest.Quest>();
        public REvolutionSynapse() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"synapse_inventory", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.synapseinventory.SynapseInventory synapse_inventory {
            get { return _synapse_inventory; }
            set { _synapse_inventory = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Wallet wallet {
            get { return _wallet; }
            set { _wallet = value; }
        }
        [pb::ProtoMember(4, Name=@"quests", DataFormat = pb::DataFormat.Default)]
        public global::System.Collections.Generic.List<dystopia.protocol.quest.Quest> quests {
            get { return _quests; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QBuySynapseSlot")]
    public partial class QBuySynapseSlot : pb::IExtensible {
        /// <summary>
        /// A buy_slot_id of 0 is the default and is not written, so a request for slot 0 reaches
        /// the reader only through its initializer.
        /// </summary>
        private int _buy_slot_id = (int)0;
        private dystopia.protocol.constant.Cost _cost = null;
        public QBuySynapseSlot() {}

        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(1, IsRequired = false, Name=@"buy_slot_id", DataFormat = pb::DataFormat.TwosComplement)]
        public int buy_slot_id {
            get { return _buy_slot_id; }
            set { _buy_slot_id = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Cost cost {
            get { return _cost; }
            set { _cost = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"RBuySynapseSlot")]
    public partial class RBuySynapseSlot : pb::IExtensible {
        /// <summary>
        /// Unlike the other synapse replies, this one puts wallet at tag 2 and synapse_inventory at
        /// tag 3. Code that works with raw tags must not assume the REvolutionSynapse order.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        private dystopia.protocol.constant.Wallet _wallet = null;
        private dystopia.protocol.synapseinventory.SynapseInventory _synapse_inventory = null;
        public RBuySynapseSlot() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Wallet wallet {
            get { return _wallet; }
            set { _wallet = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(3, IsRequired = false, Name=@"synapse_inventory", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.synapseinventory.SynapseInventory synapse_inventory {
            get { return _synapse_inventory; }
            set { _synapse_inventory = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    #endregion
}

namespace dystopia.protocol.research {
    #region Messages
    [global::System.Serializable, pb::ProtoContract(Name=@"Research")]
    public partial class Research : pb::IExtensible {
        /// <summary>
        /// All three values are 32-bit signed ints written as plain varints. Values past
        /// int.MaxValue cannot be held, and a negative value costs ten bytes, because
        /// TwosComplement sign-extends it to 64 bits.
        /// </summary>
        private int _research_id = (int)0;
        private int _start_time = (int)0;
        private int _end_time = (int)0;
        public Research() {}

        /// <summary>
        /// Worked encoding for research_id = 300 gives 08 AC 02. The tag byte is (1 &lt;&lt; 3) | 0
        /// = 0x08. The low seven bits, 0x2C, are sent with the continuation bit set as 0xAC,
        /// followed by 300 &gt;&gt; 7 = 0x02.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(1, IsRequired = false, Name=@"research_id", DataFormat = pb::DataFormat.TwosComplement)]
        public int research_id {
            get { return _research_id; }
            set { _research_id = value; }
        }
        /// <summary>
        /// As with research_id, a start_time or end_time of 0 is skipped and read back from the
        /// initializer. An explicit 0 and an unset time therefore look the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = pb::DataFormat.TwosComplement)]
        public int start_time {
            get { return _start_time; }
            set { _start_time = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = pb::DataFormat.TwosComplement)]
        public int end_time {
            get { return _end_time; }
            set { _end_time = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QResearch")]
    public partial class QResearch : pb::IExtensible {
        /// <summary>
        /// Pairs the research id to act on with a Cost. An id of 0 with a null cost serializes to
        /// nothing.
        /// </summary>
        private int _research_id = (int)0;
        private dystopia.protocol.constant.Cost _cost = null;
        public QResearch() {}

        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(1, IsRequired = false, Name=@"research_id", DataFormat = pb::DataFormat.TwosComplement)]
        public int research_id {
            get { return _research_id; }
            set { _research_id = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Cost cost {
            get { return _cost; }
            set { _cost = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"RResearch")]
    public partial class RResearch : pb::IExtensible {
        /// <summary>
        /// Replies with result, research and wallet, in that tag order.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        /// <summary>
        /// Reuses the Research message defined above, nested length-prefixed under tag 2. When null
        /// it is skipped, and the reader keeps null.
        /// </summary>
        private dystopia.protocol.research.Research _research = null;
        private dystopia.protocol.constant.Wallet _wallet = null;
        public RResearch() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"research", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.research.Research research {
            get { return _research; }
            set { _research = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Wallet wallet {
            get { return _wallet; }
            set { _wallet = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QApplyResearch")]
    public partial class QApplyResearch : pb::IExtensible {
        /// <summary>
        /// A repeated int list written unpacked, since IsPacked is not set. Each id gets its own
        /// tag byte, so [5, 7] goes out as 08 05 08 07. Order and duplicates survive the round
        /// trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _research_ids = new global::System.Collections.Generic.List<int>();
        public QApplyResearch() {}

        [pb::ProtoMember(1, Name=@"research_ids", DataFormat = pb::DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> research_ids {
            get { return _research_ids; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"RApplyResearch")]
    public partial class RApplyResearch : pb::IExtensible {
        /// <summary>
        /// Returns a Character at tag 2 rather than a wallet or research list, so a reader gets the
        /// updated state only through that nested message.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        private dystopia.protocol.character.Character _character = null;
        public RApplyResearch() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"character", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.character.Character character {
            get { return _character; }
            set { _character = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"QCancelResearch")]
    public partial class QCancelResearch : pb::IExtensible {
        /// <summary>
        /// Carries a single optional id. Cancelling id 0 sends an empty message, which reads back
        /// as 0 through the initializer.
        /// </summary>
        private int _research_id = (int)0;
        public QCancelResearch() {}

        [global::System.ComponentModel.DefaultValue(default(int))]
        [pb::ProtoMember(1, IsRequired = false, Name=@"research_id", DataFormat = pb::DataFormat.TwosComplement)]
        public int research_id {
            get { return _research_id; }
            set { _research_id = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }


    [global::System.Serializable, pb::ProtoContract(Name=@"RCancelResearch")]
    public partial class RCancelResearch : pb::IExtensible {
        /// <summary>
        /// Holds only the result and a Wallet, with no Research, unlike RResearch.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;

        private dystopia.protocol.constant.Wallet _wallet = null;
        public RCancelResearch() {}

        [pb::ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = pb::DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result {
            get { return _result; }
            set { _result = value; }
        }
        [global::System.ComponentModel.DefaultValue((string)null)]
        [pb::ProtoMember(2, IsRequired = false, Name=@"wallet", DataFormat = pb::DataFormat.Default)]
        public dystopia.protocol.constant.Wallet wallet {
            get { return _wallet; }
            set { _wallet = value; }
        }
        #region Implementation of IExtensible
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
            { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    #endregion
}
#endregion
#pragma warning restore 1591, 0612, 3021
