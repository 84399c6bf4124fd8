/*
 * Defines the protobuf-net contract REnterGoldenStage and its nested DropGoldInfo. protobuf-net
 * reads and writes them by the tag numbers in the ProtoMember attributes, not by property names.
 * REnterGoldenStage holds a required PACKETRESULT, a preset number, an optional Wallet, a repeated
 * DropGoldInfo list and a repeated Quest list. Each DropGoldInfo pairs an enemy id with a minimum
 * and maximum gold value. Both classes keep any unrecognised tags in an extension object, so those
 * tags survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"REnterGoldenStage")]
    public partial class REnterGoldenStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 even when result holds PACKETRESULT's zero
        /// value, so this field is present in every encoded message.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Tag 2 is skipped when preset equals the DefaultValue of 0. A reader that finds no tag 2
        /// keeps this initializer, so the initializer and the attribute must stay equal.
        /// TwosComplement encodes a negative preset as a ten-byte varint.
        /// </summary>
        private int _preset = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"preset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int preset
        {
            get { return _preset; }
            set { _preset = value; }
        }

        /// <summary>
        /// A null wallet is not written, and a reader that sees no tag 3 leaves the field null, so
        /// consumers must check for null.
        /// </summary>
        private dystopia.protocol.constant.Wallet _wallet = null;
        [ProtoMember(3, IsRequired = false, Name=@"wallet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public dystopia.protocol.constant.Wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

        /// <summary>
        /// The list has no setter: protobuf-net fills it through the getter, appending entries in
        /// wire order. An empty list writes nothing, so a reader gets an empty list, never null.
        /// </summary>
        private readonly List<REnterGoldenStage.DropGoldInfo> _dropGoldInfo = new List<REnterGoldenStage.DropGoldInfo>();

        [ProtoMember(4, Name=@"dropGoldInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<REnterGoldenStage.DropGoldInfo> dropGoldInfo
        {
            get { return _dropGoldInfo; }
        }

        private readonly List<dystopia.protocol.quest.Quest> _quests = new List<dystopia.protocol.quest.Quest>();

        [ProtoMember(5, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<dystopia.protocol.quest.Quest> quests
        {
            get { return _quests; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the extension store on first use only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, ProtoContract(Name=@"DropGoldInfo")]
    public partial class DropGoldInfo : global::ProtoBuf.IExtensible
    {
        private string _enemyId = "";
        [ProtoMember(1, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }
        /// <summary>
        /// Each bound is its own tag and is omitted at 0. For example, min 0 and max 100 put only
        /// tag 3 on the wire, and a reader restores min as 0 from the initializer.
        /// </summary>
        private int _dropGoldMin = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"dropGoldMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dropGoldMin
        {
            get { return _dropGoldMin; }
            set { _dropGoldMin = value; }
        }
        private int _dropGoldMax = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"dropGoldMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dropGoldMax
        {
            get { return _dropGoldMax; }
            set { _dropGoldMax = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    }
    
}
