/*
 * Serializes an RFriendList for protobuf-net: the result enum as a varint in field 1, each friend
 * as a nested message in field 2, then any extension data, recursing into the Friend overload of
 * Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    private static void Write(global::dystopia.protocol.friend.RFriendList obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, and a subclass instance throws.
        if ((object)obj.GetType() != (object)typeof(global::dystopia.protocol.friend.RFriendList))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.friend.RFriendList), obj.GetType());
        }
        global::dystopia.protocol.packetresult.PACKETRESULT prop;
        prop = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The header is already written, so an undefined enum value throws mid-stream instead of
        // writing an arbitrary integer.
        if (global::System.Enum.IsDefined(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), prop))
        {
            ProtoWriter.WriteInt32((int)prop, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, prop);
        }
        global::System.Collections.Generic.List<global::dystopia.protocol.friend.Friend> list;
        list = obj.friends;
        // A null list and an empty list both write nothing for field 2.
        if (list != null)
        {
            foreach (global::dystopia.protocol.friend.Friend val0 in (global::System.Collections.Generic.IEnumerable<global::dystopia.protocol.friend.Friend>)list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                global::ProtoBuf.SubItemToken key;
                // This token must reach EndSubItem after the nested write to close the
                // length-delimited item.
                key = global::ProtoBuf.ProtoWriter.StartSubItem((object)val0, writer);
                Write(val0, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(key, writer);
            }
        }
        // Extension data held on the object is written after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
}
