/*
 * Serializes an RMatchingAiDuel into protobuf wire format, writing fields 1 to 5 in number order
 * and then any extension data. Nested messages go through other Write overloads, each wrapped in a
 * length-delimited sub-item.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable 0219, 1591
public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(global::dystopia.protocol.duel.RMatchingAiDuel obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, so a derived instance throws rather than being written
        // with this layout.
        if (obj.GetType() != typeof(global::dystopia.protocol.duel.RMatchingAiDuel)) TypeModel.ThrowUnexpectedSubtype(typeof(global::dystopia.protocol.duel.RMatchingAiDuel), obj.GetType());
        {   // result
            global::dystopia.protocol.packetresult.PACKETRESULT val = obj.result;
            // The result field is written even when it is zero, and its header goes out before the
            // enum check.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // An undefined value, such as a cast integer outside the enum, throws after the header
            // is already in the output.
            if (global::System.Enum.IsDefined(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), val)) ProtoWriter.WriteInt32((int)val, dest);
            else ProtoWriter.ThrowEnumException(dest, val);
        }    // wallet
        {
            global::dystopia.protocol.constant.Wallet obj0 = obj.wallet;
            if (obj0 != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // The token from StartSubItem must be passed to EndSubItem after the nested write,
                // which closes the length-prefixed block.
                global::ProtoBuf.SubItemToken tok = ProtoWriter.StartSubItem(obj0, dest);
                Write(obj0, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }    // match_character
        {
            global::dystopia.protocol.character.Character obj1 = obj.match_character;
            if (obj1 != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken tok = ProtoWriter.StartSubItem(obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }    // match_user_nickname
        {
            string strVal = obj.match_user_nickname;
            // Null and empty nicknames are both left out.
            if (strVal != null && strVal != "")
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(strVal, dest);
            }
        }    // match_user_score
        {
            global::System.Int32 val = obj.match_user_score;
            // A score of zero is left out.
            if (val != default(global::System.Int32))
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.IExtensible extensionObject = obj;
        // Extension data is appended after all the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(extensionObject, dest);
    }
}
#pragma warning restore 0219, 1591
