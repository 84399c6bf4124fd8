/*
 * Defines QResultNonstopStage, which carries the entered nonstop id, exp taken, kill count, a
 * CLEAR or CANCEL Result and a cleared wave number under tags 1 to 5, plus its own nested Result
 * enum. Every field is optional with a default of 0 or CLEAR. A message holding only defaults
 * therefore serializes to no field bytes at all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace dystopia.protocol.stage
{
    [global::System.Serializable, ProtoContract(Name=@"QResultNonstopStage")]
    public partial class QResultNonstopStage : global::ProtoBuf.IExtensible
    {
        private int _entered_nonstop_id = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"entered_nonstop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int entered_nonstop_id
        {
            get { return _entered_nonstop_id; }
            set { _entered_nonstop_id = value; }
        }
        /// <summary>
        /// Omitted at 0. A negative value is written as a ten-byte varint.
        /// </summary>
        private int _take_exp = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"take_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int take_exp
        {
            get { return _take_exp; }
            set { _take_exp = value; }
        }
        private int _kill_count = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int kill_count
        {
            get { return _kill_count; }
            set { _kill_count = value; }
        }
    
        /// <summary>
        /// Of the Result members, only CANCEL puts tag 4 on the wire, because CLEAR equals the
        /// default.
        /// </summary>
        private QResultNonstopStage.Result _result = QResultNonstopStage.Result.CLEAR;
        [ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(QResultNonstopStage.Result.CLEAR)]
        public QResultNonstopStage.Result result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// A reader cannot tell a cleared wave of 0 from an absent tag 5, since both leave the
        /// field at 0.
        /// </summary>
        private int _clear_wave = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"clear_wave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int clear_wave
        {
            get { return _clear_wave; }
            set { _clear_wave = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Kept separate from QResultGoldenStage.Result even though both map CLEAR to 0 and CANCEL to
    /// 1, so a value of one type needs a cast to become the other.
    /// </summary>
    [ProtoContract(Name=@"Result")]
    public enum Result
    {
        [ProtoEnum(Name=@"CLEAR", Value=0)]
        CLEAR = 0,
        [ProtoEnum(Name=@"CANCEL", Value=1)]
        CANCEL = 1
    }
    }
    
}
