/*
 * Declares three protobuf-net contracts. Notice is a single record with an id, a type, text
 * content and two int time values. QNotice is a request with no fields. RNotice is a response with
 * a required result and a repeated list of Notice records. Unknown fields in any of them are kept
 * through IExtensible.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace dystopia.protocol.notice {
  [global::ProtoBuf.ProtoContract(Name=@"Notice")]
  [global::System.Serializable]
  public partial class Notice : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every field here is optional and is omitted when it equals its DefaultValue, so a Notice
    /// built with all defaults serializes to zero bytes.
    /// </summary>
    public Notice() {}
    
    private int _uid = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// TextType is both the initializer and the DefaultValue. A TextType notice therefore omits
    /// field 2, and a reader restores TextType.
    /// </summary>
    private NoticeType _notice_type = NoticeType.TextType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"notice_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(NoticeType.TextType)]
    public NoticeType notice_type
    {
      get { return _notice_type; }
      set { _notice_type = value; }
    }
    private string _content = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// Plain ints encoded as varints and omitted when 0. This type does not tie start_time and
    /// end_time to each other.
    /// </summary>
    private int _start_time = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private int _end_time = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"QNotice")]
  [global::System.Serializable]
  public partial class QNotice : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request with no fields, which serializes to zero bytes.
    /// </summary>
    public QNotice() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"RNotice")]
  [global::System.Serializable]
  public partial class RNotice : global::ProtoBuf.IExtensible
  {
    public RNotice() {}
    
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A readonly, getter-only list into which decoded notices are appended. An RNotice with no
    /// notices writes only its result field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<dystopia.protocol.notice.Notice> _notice = new global::System.Collections.Generic.List<dystopia.protocol.notice.Notice>();
    [global::ProtoBuf.ProtoMember(2, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<dystopia.protocol.notice.Notice> notice
    {
      get { return _notice; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
