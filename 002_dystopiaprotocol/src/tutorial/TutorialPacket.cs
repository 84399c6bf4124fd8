/*
 * Declares the tutorial-completion exchange. QCompleteTutorial sends a tutorial id and a skip
 * flag, and RCompleteTutorial answers with a required result and a list of Reward entries. Both
 * request fields are optional and default to 0 and false, so a request for tutorial 0 that is not
 * skipped serializes to an empty body. As in the other message classes, unknown fields are kept in
 * extensionObject and written back out.
 */
namespace dystopia.protocol.tutorial {

    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;
    using dystopia.protocol.packetresult;
    using dystopia.protocol.reward;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QCompleteTutorial")]
    public class QCompleteTutorial : global::ProtoBuf.IExtensible
    {
        private int _tutorial_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tutorial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tutorial_id
        {
            get { return _tutorial_id; }
            set { _tutorial_id = value; }
        }
        /// <summary>
        /// Written only when true, as a one-byte varint 1. A false value adds nothing to the
        /// message.
        /// </summary>
        private bool _is_skip = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_skip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_skip
        {
            get { return _is_skip; }
            set { _is_skip = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RCompleteTutorial")]
    public class RCompleteTutorial : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer and is always written, so a reply whose result was never assigned
        /// still sends PACKETRESULT's zero value.
        /// </summary>
        private dystopia.protocol.packetresult.PACKETRESULT _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public dystopia.protocol.packetresult.PACKETRESULT result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Getter-only and never null. Each Reward is a separate field 2 entry that is appended on
        /// read, and an empty list sends nothing but still reads back as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Reward> _rewards = new global::System.Collections.Generic.List<Reward>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Reward> rewards
        {
            get { return _rewards; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
