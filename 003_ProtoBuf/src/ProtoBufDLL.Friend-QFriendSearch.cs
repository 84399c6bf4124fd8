/*
 * Serializes and deserializes the friend-feature protocol messages with protobuf-net's ProtoReader
 * and ProtoWriter, as Write and Read overloads on a TypeModel subclass; the overload is picked by
 * the type of the first parameter. Each Write first refuses any subclass of its message type. It
 * then emits only fields holding non-default values, and finally appends unknown fields kept from
 * an earlier read, so they survive a round trip. Each Read walks field headers until the reader
 * reports 0, creates the target lazily on the first field and registers it with NoteObject, routes
 * unrecognised field numbers into extension data, and returns a new object when the input had no
 * fields. Write omits zeros and empty strings and Read leaves absent fields untouched, so such
 * values come back as whatever the object holds when constructed.
 */
using System;
using ProtoBuf;
using dystopia.protocol.friend;
using dystopia.protocol.constant;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Friend from the reader, one field at a time: 1 is the user id as an unsigned varint,
    /// 2 is the character id, 3 is the nickname, 4 to 7 are int32 values and 8 is a boolean. When
    /// an existing object is passed in, fields found in the stream overwrite it in place and fields
    /// not found keep their current values. When null is passed, an object is created only when the
    /// first field arrives, or at the end if none does.
    /// </summary>
    private static dystopia.protocol.friend.Friend Read(dystopia.protocol.friend.Friend a, ProtoBuf.ProtoReader b)
    {
        // Declared outside the loop and set only by the enum switch under field 2, where each
        // accepted case assigns it just before it is copied onto the object.
        dystopia.protocol.constant.CharacterId characterId = default(dystopia.protocol.constant.CharacterId);
        int i;
        // ReadFieldHeader yields the next field number and 0 at the end of this message, so the
        // loop consumes exactly this message's fields in arrival order. A field number that
        // appears twice simply overwrites the earlier value.
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        // Lazy creation, repeated in every case: whichever field comes first
                        // creates the object, and NoteObject registers it with the reader before
                        // any value is read into it.
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend, b);
                            a = friend;
                        }
                        // Field 1 is read as an unsigned varint; for example, the bytes 0xAC 0x02
                        // decode to 300, which becomes useruid.
                        ulong num = b.ReadUInt64();
                        a.useruid = num;
                        break;
                    }
                case 2:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend2 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend2, b);
                            a = friend2;
                        }
                        // The wire value is a signed int32, and only 0, 1, 2 and 3 are mapped onto
                        // CharacterId; for example, 2 becomes (CharacterId)2.
                        int num = b.ReadInt32();
                        switch (num)
                        {
                            case 0:
                                characterId = (dystopia.protocol.constant.CharacterId)0;
                                break;
                            case 1:
                                characterId = (dystopia.protocol.constant.CharacterId)1;
                                break;
                            case 2:
                                characterId = (dystopia.protocol.constant.CharacterId)2;
                                break;
                            case 3:
                                characterId = (dystopia.protocol.constant.CharacterId)3;
                                break;
                            default:
                                // Any other number, such as 7, is passed to ThrowEnumException
                                // together with the enum type and the raw value, instead of being
                                // cast into an undefined CharacterId.
                                b.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterId), num);
                                break;
                        }
                        a.lcharacter_id = characterId;
                        break;
                    }
                case 3:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend3 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend3, b);
                            a = friend3;
                        }
                        // When the reader returns null, the current nickname stays as it was. An
                        // empty string is non-null, so it replaces the nickname.
                        string text = b.ReadString();
                        bool flag2 = text != null;
                        if (flag2)
                        {
                            a.nickname = text;
                        }
                        break;
                    }
                case 4:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend4 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend4, b);
                            a = friend4;
                        }
                        // Fields 4 to 7 share one shape: a signed int32 varint is stored directly
                        // into its member with no range check. For example, a level of 15 arrives
                        // as the single byte 0x0F after the header.
                        int num2 = b.ReadInt32();
                        a.level = num2;
                        break;
                    }
                case 5:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend5 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend5, b);
                            a = friend5;
                        }
                        int num3 = b.ReadInt32();
                        a.attack = num3;
                        break;
                    }
                case 6:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend6 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend6, b);
                            a = friend6;
                        }
                        int num4 = b.ReadInt32();
                        a.defence = num4;
                        break;
                    }
                case 7:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend7 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend7, b);
                            a = friend7;
                        }
                        // last_login_time is kept as the raw int32 from the wire; no conversion or
                        // unit is applied here.
                        int num5 = b.ReadInt32();
                        a.last_login_time = num5;
                        break;
                    }
                case 8:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend8 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend8, b);
                            a = friend8;
                        }
                        // Field 8 is a varint interpreted as a boolean and stored in now_login.
                        bool flag2 = b.ReadBoolean();
                        a.now_login = flag2;
                        break;
                    }
                default:
                    {
                        // An unrecognised field number, for example 9 from a newer sender, is not
                        // dropped. AppendExtensionData keeps it on the object, so a later Write of
                        // the same object can emit it again.
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.Friend friend9 = new dystopia.protocol.friend.Friend();
                            ProtoReader.NoteObject(friend9, b);
                            a = friend9;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        // An empty message reaches this point with a still null. Creating and registering an
        // instance here means a caller that passed null gets an object back even for zero-length
        // input.
        bool flag3 = (object)a == null;
        if (flag3)
        {
            dystopia.protocol.friend.Friend friend10 = new dystopia.protocol.friend.Friend();
            ProtoReader.NoteObject(friend10, b);
            a = friend10;
        }
        return a;
    }

    /// <summary>
    /// Writes a detail query whose one known field is the user id. The exact-type check comes first
    /// because this method knows only this type's fields; a derived instance goes to
    /// ThrowUnexpectedSubtype instead of being written as if it were the base type.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QDetailInfo a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QDetailInfo);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QDetailInfo), a.GetType());
        }
        ulong num = a.useruid;
        // Zero is left out entirely, so a reader sees no field 1 and keeps its own starting value.
        bool flag2 = num != 0UL;
        if (flag2)
        {
            // For a nonzero id such as 300, the output is the key byte 0x08 ((1 << 3) | 0, varint
            // wire type) followed by 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt64(num, b);
        }
        // Comes after the known field so that unknown fields captured by an earlier Read are
        // re-emitted; without this call a read-then-write would lose them.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Counterpart of the Write above: field 1 fills useruid and every other number becomes
    /// extension data. Passing an existing object merges the stream into it rather than replacing
    /// it.
    /// </summary>
    private static dystopia.protocol.friend.QDetailInfo Read(dystopia.protocol.friend.QDetailInfo a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QDetailInfo qdetailInfo = new dystopia.protocol.friend.QDetailInfo();
                            ProtoReader.NoteObject(qdetailInfo, b);
                            a = qdetailInfo;
                        }
                        ulong num = b.ReadUInt64();
                        a.useruid = num;
                        break;
                    }
                default:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QDetailInfo qdetailInfo2 = new dystopia.protocol.friend.QDetailInfo();
                            ProtoReader.NoteObject(qdetailInfo2, b);
                            a = qdetailInfo2;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QDetailInfo qdetailInfo3 = new dystopia.protocol.friend.QDetailInfo();
            ProtoReader.NoteObject(qdetailInfo3, b);
            a = qdetailInfo3;
        }
        return a;
    }

    /// <summary>
    /// Same layout as the detail query, with accept_useruid as field 1. A zero id produces a
    /// message made only of extension data, which may be zero bytes.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendAccept a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendAccept);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendAccept), a.GetType());
        }
        ulong num = a.accept_useruid;
        bool flag2 = num != 0UL;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt64(num, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads accept_useruid from field 1. A null target with an empty stream still yields a new
    /// object whose accept_useruid is whatever construction set.
    /// </summary>
    private static dystopia.protocol.friend.QFriendAccept Read(dystopia.protocol.friend.QFriendAccept a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendAccept qfriendAccept = new dystopia.protocol.friend.QFriendAccept();
                            ProtoReader.NoteObject(qfriendAccept, b);
                            a = qfriendAccept;
                        }
                        ulong num = b.ReadUInt64();
                        a.accept_useruid = num;
                        break;
                    }
                default:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendAccept qfriendAccept2 = new dystopia.protocol.friend.QFriendAccept();
                            ProtoReader.NoteObject(qfriendAccept2, b);
                            a = qfriendAccept2;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendAccept qfriendAccept3 = new dystopia.protocol.friend.QFriendAccept();
            ProtoReader.NoteObject(qfriendAccept3, b);
            a = qfriendAccept3;
        }
        return a;
    }

    /// <summary>
    /// Encodes delete_useruid as a field 1 varint under the same zero-omission rule. The Read below
    /// expects the same field number, so the two methods must change together.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendDelete a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendDelete);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendDelete), a.GetType());
        }
        ulong num = a.delete_useruid;
        bool flag2 = num != 0UL;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt64(num, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Restores delete_useruid from field 1. The value is taken as written, with no check that it
    /// is nonzero, so a sender that explicitly writes 0 sets it to 0.
    /// </summary>
    private static dystopia.protocol.friend.QFriendDelete Read(dystopia.protocol.friend.QFriendDelete a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendDelete qfriendDelete = new dystopia.protocol.friend.QFriendDelete();
                            ProtoReader.NoteObject(qfriendDelete, b);
                            a = qfriendDelete;
                        }
                        ulong num = b.ReadUInt64();
                        a.delete_useruid = num;
                        break;
                    }
                default:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendDelete qfriendDelete2 = new dystopia.protocol.friend.QFriendDelete();
                            ProtoReader.NoteObject(qfriendDelete2, b);
                            a = qfriendDelete2;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendDelete qfriendDelete3 = new dystopia.protocol.friend.QFriendDelete();
            ProtoReader.NoteObject(qfriendDelete3, b);
            a = qfriendDelete3;
        }
        return a;
    }

    /// <summary>
    /// No fields are declared for this message in the code here. The output is only the extension
    /// data the object carries, so a newly built instance serializes to nothing after the type
    /// check.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendlinessList a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendlinessList);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendlinessList), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// With no known fields, every header goes straight to extension data, so no switch is needed
    /// and the lazy creation sits directly in the loop.
    /// </summary>
    private static dystopia.protocol.friend.QFriendlinessList Read(dystopia.protocol.friend.QFriendlinessList a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            bool flag = (object)a == null;
            if (flag)
            {
                dystopia.protocol.friend.QFriendlinessList qfriendlinessList = new dystopia.protocol.friend.QFriendlinessList();
                ProtoReader.NoteObject(qfriendlinessList, b);
                a = qfriendlinessList;
            }
            b.AppendExtensionData(a);
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendlinessList qfriendlinessList2 = new dystopia.protocol.friend.QFriendlinessList();
            ProtoReader.NoteObject(qfriendlinessList2, b);
            a = qfriendlinessList2;
        }
        return a;
    }

    /// <summary>
    /// Same empty-body shape as QFriendlinessList: a type check, then the extension data. The
    /// message's meaning comes from its type alone.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendList a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendList);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendList), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Stores every incoming field as extension data. Its result differs from a new QFriendList
    /// only by what that extension data holds.
    /// </summary>
    private static dystopia.protocol.friend.QFriendList Read(dystopia.protocol.friend.QFriendList a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            bool flag = (object)a == null;
            if (flag)
            {
                dystopia.protocol.friend.QFriendList qfriendList = new dystopia.protocol.friend.QFriendList();
                ProtoReader.NoteObject(qfriendList, b);
                a = qfriendList;
            }
            b.AppendExtensionData(a);
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendList qfriendList2 = new dystopia.protocol.friend.QFriendList();
            ProtoReader.NoteObject(qfriendList2, b);
            a = qfriendList2;
        }
        return a;
    }

    /// <summary>
    /// Writes nothing but extension data after the exact-type check, so two instances encode
    /// differently only through unknown fields they picked up.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendReceiveList a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendReceiveList);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendReceiveList), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Each field read lands in extension data. With empty input, the lazy object is created after
    /// the loop so the return value is never null.
    /// </summary>
    private static dystopia.protocol.friend.QFriendReceiveList Read(dystopia.protocol.friend.QFriendReceiveList a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            bool flag = (object)a == null;
            if (flag)
            {
                dystopia.protocol.friend.QFriendReceiveList qfriendReceiveList = new dystopia.protocol.friend.QFriendReceiveList();
                ProtoReader.NoteObject(qfriendReceiveList, b);
                a = qfriendReceiveList;
            }
            b.AppendExtensionData(a);
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendReceiveList qfriendReceiveList2 = new dystopia.protocol.friend.QFriendReceiveList();
            ProtoReader.NoteObject(qfriendReceiveList2, b);
            a = qfriendReceiveList2;
        }
        return a;
    }

    /// <summary>
    /// Again no declared fields: the encoding is just the object's extension data, possibly empty.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendRecommend a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendRecommend);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendRecommend), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Collects all fields into extension data. An existing instance passed in keeps its earlier
    /// extension entries, and new ones are appended after them.
    /// </summary>
    private static dystopia.protocol.friend.QFriendRecommend Read(dystopia.protocol.friend.QFriendRecommend a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            bool flag = (object)a == null;
            if (flag)
            {
                dystopia.protocol.friend.QFriendRecommend qfriendRecommend = new dystopia.protocol.friend.QFriendRecommend();
                ProtoReader.NoteObject(qfriendRecommend, b);
                a = qfriendRecommend;
            }
            b.AppendExtensionData(a);
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendRecommend qfriendRecommend2 = new dystopia.protocol.friend.QFriendRecommend();
            ProtoReader.NoteObject(qfriendRecommend2, b);
            a = qfriendRecommend2;
        }
        return a;
    }

    /// <summary>
    /// Field 1 carries reject_useruid as an unsigned varint, and it is omitted when zero. The key
    /// byte is 0x08, as for the other single-id messages.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendReject a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendReject);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendReject), a.GetType());
        }
        ulong num = a.reject_useruid;
        bool flag2 = num != 0UL;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt64(num, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Mirrors the reject Write: field 1 sets reject_useruid and anything else is kept as extension
    /// data.
    /// </summary>
    private static dystopia.protocol.friend.QFriendReject Read(dystopia.protocol.friend.QFriendReject a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendReject qfriendReject = new dystopia.protocol.friend.QFriendReject();
                            ProtoReader.NoteObject(qfriendReject, b);
                            a = qfriendReject;
                        }
                        ulong num = b.ReadUInt64();
                        a.reject_useruid = num;
                        break;
                    }
                default:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendReject qfriendReject2 = new dystopia.protocol.friend.QFriendReject();
                            ProtoReader.NoteObject(qfriendReject2, b);
                            a = qfriendReject2;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendReject qfriendReject3 = new dystopia.protocol.friend.QFriendReject();
            ProtoReader.NoteObject(qfriendReject3, b);
            a = qfriendReject3;
        }
        return a;
    }

    /// <summary>
    /// Field 1 carries recive_useruid, with the member name used as it stands. Zero is omitted, so
    /// an unset target produces no field 1.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendRequest a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendRequest);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendRequest), a.GetType());
        }
        ulong num = a.recive_useruid;
        bool flag2 = num != 0UL;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt64(num, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Restores recive_useruid from field 1. Because zero was never written, an absent field leaves
    /// the member at its constructed value.
    /// </summary>
    private static dystopia.protocol.friend.QFriendRequest Read(dystopia.protocol.friend.QFriendRequest a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendRequest qfriendRequest = new dystopia.protocol.friend.QFriendRequest();
                            ProtoReader.NoteObject(qfriendRequest, b);
                            a = qfriendRequest;
                        }
                        ulong num = b.ReadUInt64();
                        a.recive_useruid = num;
                        break;
                    }
                default:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendRequest qfriendRequest2 = new dystopia.protocol.friend.QFriendRequest();
                            ProtoReader.NoteObject(qfriendRequest2, b);
                            a = qfriendRequest2;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendRequest qfriendRequest3 = new dystopia.protocol.friend.QFriendRequest();
            ProtoReader.NoteObject(qfriendRequest3, b);
            a = qfriendRequest3;
        }
        return a;
    }

    /// <summary>
    /// Same wire shape as QFriendDelete, with delete_useruid as field 1, so the bytes alone do not
    /// tell the two messages apart; the type the caller reads into decides.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendRequestDelete a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendRequestDelete);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendRequestDelete), a.GetType());
        }
        ulong num = a.delete_useruid;
        bool flag2 = num != 0UL;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt64(num, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads delete_useruid from field 1. Calling QFriendDelete's Read on these bytes would decode
    /// them just as well, so the chosen overload decides the meaning.
    /// </summary>
    private static dystopia.protocol.friend.QFriendRequestDelete Read(dystopia.protocol.friend.QFriendRequestDelete a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendRequestDelete qfriendRequestDelete = new dystopia.protocol.friend.QFriendRequestDelete();
                            ProtoReader.NoteObject(qfriendRequestDelete, b);
                            a = qfriendRequestDelete;
                        }
                        ulong num = b.ReadUInt64();
                        a.delete_useruid = num;
                        break;
                    }
                default:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendRequestDelete qfriendRequestDelete2 = new dystopia.protocol.friend.QFriendRequestDelete();
                            ProtoReader.NoteObject(qfriendRequestDelete2, b);
                            a = qfriendRequestDelete2;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendRequestDelete qfriendRequestDelete3 = new dystopia.protocol.friend.QFriendRequestDelete();
            ProtoReader.NoteObject(qfriendRequestDelete3, b);
            a = qfriendRequestDelete3;
        }
        return a;
    }

    /// <summary>
    /// Type check followed only by extension data: a request list query has no fields of its own
    /// here.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendRequestList a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendRequestList);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendRequestList), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every field becomes extension data on the lazily created object, which is returned even for
    /// empty input.
    /// </summary>
    private static dystopia.protocol.friend.QFriendRequestList Read(dystopia.protocol.friend.QFriendRequestList a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            bool flag = (object)a == null;
            if (flag)
            {
                dystopia.protocol.friend.QFriendRequestList qfriendRequestList = new dystopia.protocol.friend.QFriendRequestList();
                ProtoReader.NoteObject(qfriendRequestList, b);
                a = qfriendRequestList;
            }
            b.AppendExtensionData(a);
        }
        bool flag2 = (object)a == null;
        if (flag2)
        {
            dystopia.protocol.friend.QFriendRequestList qfriendRequestList2 = new dystopia.protocol.friend.QFriendRequestList();
            ProtoReader.NoteObject(qfriendRequestList2, b);
            a = qfriendRequestList2;
        }
        return a;
    }

    /// <summary>
    /// Writes a search query holding one nickname string. Like the other writers, it rejects
    /// subclasses before touching any field.
    /// </summary>
    private static void Write(dystopia.protocol.friend.QFriendSearch a, ProtoBuf.ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(dystopia.protocol.friend.QFriendSearch);
        if (flag)
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.friend.QFriendSearch), a.GetType());
        }
        string text = a.nickname;
        // Null and empty nicknames both skip the field, so a reader cannot tell them apart.
        bool flag2 = text != null;
        if (flag2)
        {
            bool flag3 = text != "";
            if (flag3)
            {
                // String wire type means length-delimited: for a nickname of "abc" the bytes are
                // 0x0A ((1 << 3) | 2), then the length 0x03, then the three UTF-8 bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(text, b);
            }
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Counterpart of the search Write: field 1 is the nickname and every other number goes to
    /// extension data.
    /// </summary>
    private static dystopia.protocol.friend.QFriendSearch Read(dystopia.protocol.friend.QFriendSearch a, ProtoBuf.ProtoReader b)
    {
        int i;
        while ((i = b.ReadFieldHeader()) > 0)
        {
            switch (i)
            {
                case 1:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendSearch qfriendSearch = new dystopia.protocol.friend.QFriendSearch();
                            ProtoReader.NoteObject(qfriendSearch, b);
                            a = qfriendSearch;
                        }
                        // A non-null string replaces nickname. Because Write never sends an empty
                        // one, a nickname read from this module's own output is never empty.
                        string text = b.ReadString();
                        bool flag2 = text != null;
                        if (flag2)
                        {
                            a.nickname = text;
                        }
                        break;
                    }
                default:
                    {
                        bool flag = (object)a == null;
                        if (flag)
                        {
                            dystopia.protocol.friend.QFriendSearch qfriendSearch2 = new dystopia.protocol.friend.QFriendSearch();
                            ProtoReader.NoteObject(qfriendSearch2, b);
                            a = qfriendSearch2;
                        }
                        b.AppendExtensionData(a);
                        break;
                    }
            }
        }
        // If the stream held no fields, nickname is never assigned, and the new object keeps
        // whatever value its constructor gives it.
        bool flag3 = (object)a == null;
        if (flag3)
        {
            dystopia.protocol.friend.QFriendSearch qfriendSearch3 = new dystopia.protocol.friend.QFriendSearch();
            ProtoReader.NoteObject(qfriendSearch3, b);
            a = qfriendSearch3;
        }
        return a;
    }
}
