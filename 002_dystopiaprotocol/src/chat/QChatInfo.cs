/*
 * Declares the QChatInfo protobuf-net contract, whose single optional int channel travels on tag
 * 1. Channel 0 equals the default and is omitted, so an instance left at 0 serializes to an empty
 * message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using dystopia.protocol.constant;
using dystopia.protocol.packetresult;
namespace dystopia.protocol.chat
{
  [Serializable, ProtoContract(Name = "QChatInfo")]
  public partial class QChatInfo : IExtensible
  {

    private int _channel;
    [ProtoMember(1, IsRequired = false, Name = "channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int channel
    {
      get { return _channel; }
      set { _channel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
