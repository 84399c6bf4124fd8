/*
 * Defines the Training protobuf-net record: a string id, start and end times as plain ints, and a
 * CharacterStatus. Each field is optional and omitted on the wire when equal to its default, and
 * unknown fields are kept through IExtensible.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.training
{
    [ProtoBuf.ProtoContract(Name=@"Training")]
    [System.Serializable]
    public class Training : global::ProtoBuf.IExtensible
    {
        public Training() {}
        
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The empty id is the default, so it is not written, and an absent field reads back as
        /// empty, not null.
        /// </summary>
        private string _training_id = "";
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"training_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string training_id
        {
            get { return _training_id; }
            set { _training_id = value; }
        }

        private int _start_time = default(int);
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        /// <summary>
        /// start_time and end_time are independent ints. Nothing here checks their order, and a
        /// value of 0 for either is left off the wire.
        /// </summary>
        private int _end_time = default(int);
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }

        /// <summary>
        /// Normal is both the initializer and the DefaultValue, so Normal is never written and is
        /// what a reader gets when field 4 is absent.
        /// </summary>
        private dystopia.protocol.constant.CharacterStatus _status = dystopia.protocol.constant.CharacterStatus.Normal;
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(dystopia.protocol.constant.CharacterStatus.Normal)]
        public dystopia.protocol.constant.CharacterStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
