/*
 * Serializes and deserializes seven login-related protocol messages between objects and the
 * protobuf wire format, with one static Write and one static Read overload per message type inside
 * the ProtoBufDLL type model. Each Write first checks that the object is exactly the expected
 * type. It then emits the known fields with explicit field numbers and wire types, skipping null
 * or empty strings, null sub-objects and certain zero values, and finally re-emits any stored
 * extension data. Each Read loops over field headers, creates and registers the target object on
 * first need, copies recognised fields onto it and keeps unknown fields as extension data.
 * QIsPossibleLogin and QLogin nest a UserInfo message by calling the UserInfo overloads inside a
 * sub-item bracket, so every Write and Read pair must agree on the field numbers used here.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel
{

    /// <summary>
    /// Encodes a QGenerateAccount as platform (field 1), regType (2), account_id (3) and nickname
    /// (4), written in ascending field order and followed by its extension data.
    /// </summary>
    private static void Write(dystopia.protocol.login.QGenerateAccount obj,ProtoBuf.ProtoWriter writer)
    {
        // The check is for the exact type, so an instance of a derived class throws through
        // ThrowUnexpectedSubtype instead of being written with only the fields this method knows.
        if(obj.GetType() != typeof(dystopia.protocol.login.QGenerateAccount))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.QGenerateAccount),obj.GetType());
        }
        dystopia.protocol.constant.PLATFORM platform = obj.platform;
        // The platform header is written unconditionally, so field 1 appears even for DYSTOPIA,
        // the value Read maps from raw 0. With wire type Variant the tag is (1 << 3) | 0 = 8.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
        // Only the two platform values known here are encoded as integers. Any other value, such
        // as an out-of-range cast, goes to ThrowEnumException after the header has been written.
        if(platform == dystopia.protocol.constant.PLATFORM.DYSTOPIA)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.constant.PLATFORM.DYSTOPIA,writer);
        }
        else
        {
            if(platform == dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD,writer);
            }
            else
            {
                // ThrowEnumException receives the writer and the offending value, so the reported
                // error names the actual enum value that could not be encoded.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer,platform);
            }
        }
        dystopia.protocol.login.RegistType regType = obj.regType;
        // regType is omitted when it equals IMEI, the value Read assigns for raw 0. On decode, a
        // message without field 2 therefore leaves regType at whatever the new or passed object
        // already holds.
        if(regType != dystopia.protocol.login.RegistType.IMEI)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
            if(regType == dystopia.protocol.login.RegistType.IMEI)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.IMEI,writer);
            }
            else
            {
                // Within this branch, Facebook is the only value that gets written. Any value
                // other than IMEI and Facebook throws.
                if(regType == dystopia.protocol.login.RegistType.Facebook)
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.Facebook,writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer,regType);
                }
            }
        }
        string accountId = obj.account_id;
        // Null and empty account ids are both skipped, so after a round trip the two cannot be
        // told apart, and the field is simply absent on the wire.
        if(!(accountId is null))
        {
            if(accountId != "")
            {
                // WireType.String marks a length-delimited field. For field 3 the tag is (3 << 3)
                // | 2 = 26, followed by the UTF-8 byte length and the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(accountId,writer);
            }
        }
        string nickname = obj.nickname;
        if(!(nickname is null))
        {
            if(nickname != "")
            {
                // nickname follows the same null-or-empty omission rule as account_id, as field 4
                // with tag (4 << 3) | 2 = 34.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(nickname,writer);
            }
        }
        // Re-emits the fields that Read earlier captured as extension data on obj, so fields this
        // model does not know survive a decode and re-encode. The cast requires the message type
        // to implement IExtensible.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj,writer);
        return;
    }

    /// <summary>
    /// Decodes fields until ReadFieldHeader returns zero or less, which signals the end of the
    /// current message or sub-item. When obj is passed in, fields are merged into that instance;
    /// when it is null, a new one is built.
    /// </summary>
    private static dystopia.protocol.login.QGenerateAccount Read(dystopia.protocol.login.QGenerateAccount obj,ProtoBuf.ProtoReader reader)
    {
        // The enum locals start at default, the zero value, and every decode of their field
        // overwrites them before the result is stored on obj.
        dystopia.protocol.constant.PLATFORM platform = new dystopia.protocol.constant.PLATFORM();
        dystopia.protocol.login.RegistType regType = new dystopia.protocol.login.RegistType();
        int fieldNumber;
        // Fields may arrive in any order and may repeat. Each occurrence of a scalar field is
        // assigned again, so the last occurrence on the wire wins.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int rawValue;
            if(fieldNumber == 1)
            {
                // The instance is created only when a field is seen. NoteObject registers the new
                // object with the reader before any of its fields are assigned.
                if(obj is null)
                {
                    dystopia.protocol.login.QGenerateAccount created = new dystopia.protocol.login.QGenerateAccount();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // Example: raw 0 selects DYSTOPIA and raw 1 selects DYSTOPIA_BUILD. Raw 5 makes
                // ThrowEnumException report the PLATFORM type together with the value 5.
                rawValue = reader.ReadInt32();
                if(rawValue == 0)
                {
                    platform = dystopia.protocol.constant.PLATFORM.DYSTOPIA;
                }
                else
                {
                    if(rawValue == 1)
                    {
                        platform = dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(dystopia.protocol.constant.PLATFORM),rawValue);
                    }
                }
                obj.platform = platform;
            }
            else
            {
                if(fieldNumber == 2)
                {
                    if(obj is null)
                    {
                        dystopia.protocol.login.QGenerateAccount created = new dystopia.protocol.login.QGenerateAccount();
                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // Uses the same mapping as the writer: 0 is IMEI and 1 is Facebook. Any other
                    // raw value throws, naming the RegistType type.
                    rawValue = reader.ReadInt32();
                    if(rawValue == 0)
                    {
                        regType = dystopia.protocol.login.RegistType.IMEI;
                    }
                    else
                    {
                        if(rawValue == 1)
                        {
                            regType = dystopia.protocol.login.RegistType.Facebook;
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(dystopia.protocol.login.RegistType),rawValue);
                        }
                    }
                    obj.regType = regType;
                }
                else
                {
                    if(fieldNumber == 3)
                    {
                        if(obj is null)
                        {
                            dystopia.protocol.login.QGenerateAccount created = new dystopia.protocol.login.QGenerateAccount();
                            ProtoBuf.ProtoReader.NoteObject(created,reader);
                            obj = created;
                        }
                        // The null guard means this field can replace account_id but never clears
                        // it. An empty string on the wire is still assigned.
                        string accountId = reader.ReadString();
                        if(!(accountId is null))
                        {
                            obj.account_id = accountId;
                        }
                    }
                    else
                    {
                        if(fieldNumber == 4)
                        {
                            if(obj is null)
                            {
                                dystopia.protocol.login.QGenerateAccount created = new dystopia.protocol.login.QGenerateAccount();
                                ProtoBuf.ProtoReader.NoteObject(created,reader);
                                obj = created;
                            }
                            // nickname is decoded from field 4 under the same replace-only rule as
                            // account_id.
                            string nickname = reader.ReadString();
                            if(!(nickname is null))
                            {
                                obj.nickname = nickname;
                            }
                        }
                        else
                        {
                            // Any field number not handled above is kept in obj's extension data
                            // rather than dropped, so the matching Write can emit it again.
                            if(obj is null)
                            {
                                dystopia.protocol.login.QGenerateAccount created = new dystopia.protocol.login.QGenerateAccount();
                                ProtoBuf.ProtoReader.NoteObject(created,reader);
                                obj = created;
                            }
                            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        }
                    }
                }
            }
        }
        // For an empty payload, the first header read is already zero and the loop never runs, yet
        // a fresh registered instance is still returned, so this method never returns null.
        if(obj is null)
        {
            dystopia.protocol.login.QGenerateAccount created = new dystopia.protocol.login.QGenerateAccount();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes QIsPossibleLogin using fields 1, 2, 3, 10, 100 and 101. The numbering gaps are part
    /// of the layout, and the reader below checks for exactly these numbers.
    /// </summary>
    private static void Write(dystopia.protocol.login.QIsPossibleLogin obj,ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(dystopia.protocol.login.QIsPossibleLogin))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.QIsPossibleLogin),obj.GetType());
        }
        dystopia.protocol.constant.PLATFORM platform = obj.platform;
        // As in the QGenerateAccount writer, field 1 is always emitted, and only DYSTOPIA and
        // DYSTOPIA_BUILD are accepted.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
        if(platform == dystopia.protocol.constant.PLATFORM.DYSTOPIA)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.constant.PLATFORM.DYSTOPIA,writer);
        }
        else
        {
            if(platform == dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD,writer);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer,platform);
            }
        }
        // gamedata_version (field 2) and client_version (field 3) are each written only when they
        // are non-null and non-empty.
        string gamedataVersion = obj.gamedata_version;
        if(!(gamedataVersion is null))
        {
            if(gamedataVersion != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(gamedataVersion,writer);
            }
        }
        string clientVersion = obj.client_version;
        if(!(clientVersion is null))
        {
            if(clientVersion != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(clientVersion,writer);
            }
        }
        dystopia.protocol.user.UserInfo userInfo = obj.userInfo;
        // A null userInfo writes nothing. A non-null one always produces field 10, so on decode
        // the presence of a UserInfo is carried across.
        if(!(userInfo is null))
        {
            // Field 10 with WireType.String is a length-delimited sub-message, with tag (10 << 3)
            // | 2 = 82.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.String,writer);
            // StartSubItem and EndSubItem bracket the nested write so the writer can give the
            // sub-message its length prefix. The token from StartSubItem must be handed back to
            // the matching EndSubItem.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(userInfo,writer);
            // Overload resolution on the UserInfo argument selects the UserInfo Write of this
            // partial class, which encodes the nested message's own fields.
            Write(userInfo,writer);
            ProtoBuf.ProtoWriter.EndSubItem(token,writer);
        }
        dystopia.protocol.login.RegistType regType = obj.regType;
        // In this message regType uses field 100, whose Variant tag (100 << 3) | 0 = 800 takes two
        // varint bytes. As in the other writers, IMEI is omitted.
        if(regType != dystopia.protocol.login.RegistType.IMEI)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(100,ProtoBuf.WireType.Variant,writer);
            if(regType == dystopia.protocol.login.RegistType.IMEI)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.IMEI,writer);
            }
            else
            {
                if(regType == dystopia.protocol.login.RegistType.Facebook)
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.Facebook,writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer,regType);
                }
            }
        }
        // In this message account_id is field 101, not field 3 as in QGenerateAccount, so the two
        // layouts are not interchangeable even where the field names match.
        string accountId = obj.account_id;
        if(!(accountId is null))
        {
            if(accountId != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(101,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(accountId,writer);
            }
        }
        // Extension data is appended after all known fields, so re-emitted unknown fields always
        // follow field 101.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj,writer);
        return;
    }

    /// <summary>
    /// Mirrors the writer above. It handles fields 1, 2, 3, 10, 100 and 101, merges into a passed
    /// instance, and keeps every other field as extension data.
    /// </summary>
    private static dystopia.protocol.login.QIsPossibleLogin Read(dystopia.protocol.login.QIsPossibleLogin obj,ProtoBuf.ProtoReader reader)
    {
        dystopia.protocol.constant.PLATFORM platform = new dystopia.protocol.constant.PLATFORM();
        dystopia.protocol.login.RegistType regType = new dystopia.protocol.login.RegistType();
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int rawValue;
            if(fieldNumber == 1)
            {
                if(obj is null)
                {
                    dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                rawValue = reader.ReadInt32();
                if(rawValue == 0)
                {
                    platform = dystopia.protocol.constant.PLATFORM.DYSTOPIA;
                }
                else
                {
                    if(rawValue == 1)
                    {
                        platform = dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD;
                    }
                    else
                    {
                        // An unknown platform number stops decoding with an exception instead of
                        // storing an unnamed enum value on obj.
                        reader.ThrowEnumException(typeof(dystopia.protocol.constant.PLATFORM),rawValue);
                    }
                }
                obj.platform = platform;
            }
            else
            {
                if(fieldNumber == 2)
                {
                    if(obj is null)
                    {
                        dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // Strings for fields 2 and 3 are assigned only when ReadString returns a
                    // value, so earlier values are replaced and never cleared.
                    string gamedataVersion = reader.ReadString();
                    if(!(gamedataVersion is null))
                    {
                        obj.gamedata_version = gamedataVersion;
                    }
                }
                else
                {
                    if(fieldNumber == 3)
                    {
                        if(obj is null)
                        {
                            dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
                            ProtoBuf.ProtoReader.NoteObject(created,reader);
                            obj = created;
                        }
                        string clientVersion = reader.ReadString();
                        if(!(clientVersion is null))
                        {
                            obj.client_version = clientVersion;
                        }
                    }
                    else
                    {
                        if(fieldNumber == 10)
                        {
                            if(obj is null)
                            {
                                dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
                                ProtoBuf.ProtoReader.NoteObject(created,reader);
                                obj = created;
                            }
                            // The current userInfo, which may be null, is passed to the UserInfo
                            // Read overload so a repeated field 10 can build on the earlier value.
                            // Only the returned object is stored.
                            dystopia.protocol.user.UserInfo currentInfo = obj.userInfo;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read's header loop stops at the end of the
                            // sub-message. EndSubItem then restores the outer limit using the same
                            // token.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            dystopia.protocol.user.UserInfo readInfo = Read(currentInfo,reader);
                            ProtoBuf.ProtoReader.EndSubItem(token,reader);
                            // A null result from the nested read leaves any earlier userInfo in
                            // place.
                            if(!(readInfo is null))
                            {
                                obj.userInfo = readInfo;
                            }
                        }
                        else
                        {
                            if(fieldNumber == 100)
                            {
                                if(obj is null)
                                {
                                    dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
                                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                                    obj = created;
                                }
                                // Field 100 decodes regType with the same 0 to IMEI and 1 to
                                // Facebook mapping used for every regType field in this file.
                                rawValue = reader.ReadInt32();
                                if(rawValue == 0)
                                {
                                    regType = dystopia.protocol.login.RegistType.IMEI;
                                }
                                else
                                {
                                    if(rawValue == 1)
                                    {
                                        regType = dystopia.protocol.login.RegistType.Facebook;
                                    }
                                    else
                                    {
                                        reader.ThrowEnumException(typeof(dystopia.protocol.login.RegistType),rawValue);
                                    }
                                }
                                obj.regType = regType;
                            }
                            else
                            {
                                if(fieldNumber == 101)
                                {
                                    if(obj is null)
                                    {
                                        dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
                                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                                        obj = created;
                                    }
                                    // Field 101 fills account_id. Values are assigned per
                                    // occurrence, so a repeated field 101 keeps the last string.
                                    string accountId = reader.ReadString();
                                    if(!(accountId is null))
                                    {
                                        obj.account_id = accountId;
                                    }
                                }
                                else
                                {
                                    // Field numbers other than 1, 2, 3, 10, 100 and 101 land in
                                    // extension data, including any of the QLogin-only numbers
                                    // such as 200.
                                    if(obj is null)
                                    {
                                        dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
                                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                                        obj = created;
                                    }
                                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                                }
                            }
                        }
                    }
                }
            }
        }
        // The empty-payload rule applies here too: the caller always receives a registered,
        // non-null instance.
        if(obj is null)
        {
            dystopia.protocol.login.QIsPossibleLogin created = new dystopia.protocol.login.QIsPossibleLogin();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes QIsRegistered with regType as field 1 and regId as field 2. An instance with regType
    /// IMEI and a null or empty regId writes no known fields, only its extension data.
    /// </summary>
    private static void Write(dystopia.protocol.login.QIsRegistered obj,ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(dystopia.protocol.login.QIsRegistered))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.QIsRegistered),obj.GetType());
        }
        dystopia.protocol.login.RegistType regType = obj.regType;
        if(regType != dystopia.protocol.login.RegistType.IMEI)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
            if(regType == dystopia.protocol.login.RegistType.IMEI)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.IMEI,writer);
            }
            else
            {
                if(regType == dystopia.protocol.login.RegistType.Facebook)
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.Facebook,writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer,regType);
                }
            }
        }
        // regId is skipped when null or empty. Example: regId "abc" produces tag 18 ((2 << 3) |
        // 2), then length 3, then the three bytes.
        string regId = obj.regId;
        if(!(regId is null))
        {
            if(regId != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(regId,writer);
            }
        }
        // Extension data is written last, after field 2.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj,writer);
        return;
    }

    /// <summary>
    /// Accepts fields 1 and 2. A raw enum value other than 0 or 1 on field 1 throws, and every
    /// other field number becomes extension data.
    /// </summary>
    private static dystopia.protocol.login.QIsRegistered Read(dystopia.protocol.login.QIsRegistered obj,ProtoBuf.ProtoReader reader)
    {
        dystopia.protocol.login.RegistType regType = new dystopia.protocol.login.RegistType();
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int rawValue;
            if(fieldNumber == 1)
            {
                if(obj is null)
                {
                    dystopia.protocol.login.QIsRegistered created = new dystopia.protocol.login.QIsRegistered();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // Example: raw 1 on field 1 sets regType to Facebook. A message containing only
                // field 2 leaves regType untouched.
                rawValue = reader.ReadInt32();
                if(rawValue == 0)
                {
                    regType = dystopia.protocol.login.RegistType.IMEI;
                }
                else
                {
                    if(rawValue == 1)
                    {
                        regType = dystopia.protocol.login.RegistType.Facebook;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(dystopia.protocol.login.RegistType),rawValue);
                    }
                }
                obj.regType = regType;
            }
            else
            {
                if(fieldNumber == 2)
                {
                    if(obj is null)
                    {
                        dystopia.protocol.login.QIsRegistered created = new dystopia.protocol.login.QIsRegistered();
                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    string regId = reader.ReadString();
                    if(!(regId is null))
                    {
                        obj.regId = regId;
                    }
                }
                else
                {
                    // The fallback branch also creates the instance lazily, because an unknown
                    // field can be the first one in the payload.
                    if(obj is null)
                    {
                        dystopia.protocol.login.QIsRegistered created = new dystopia.protocol.login.QIsRegistered();
                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                }
            }
        }
        // Ensures a non-null, registered result even when the payload had no fields.
        if(obj is null)
        {
            dystopia.protocol.login.QIsRegistered created = new dystopia.protocol.login.QIsRegistered();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Uses the same layout as QIsRegistered: field 1 is regType and field 2 is regId. For equal
    /// field values and empty extension data the two messages produce identical bytes, so nothing
    /// in the encoding tells them apart.
    /// </summary>
    private static void Write(dystopia.protocol.login.QLinkingAccount obj,ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(dystopia.protocol.login.QLinkingAccount))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.QLinkingAccount),obj.GetType());
        }
        dystopia.protocol.login.RegistType regType = obj.regType;
        if(regType != dystopia.protocol.login.RegistType.IMEI)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
            if(regType == dystopia.protocol.login.RegistType.IMEI)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.IMEI,writer);
            }
            else
            {
                if(regType == dystopia.protocol.login.RegistType.Facebook)
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.Facebook,writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer,regType);
                }
            }
        }
        // regId is omitted on null or empty, as in the QIsRegistered writer.
        string regId = obj.regId;
        if(!(regId is null))
        {
            if(regId != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(regId,writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj,writer);
        return;
    }

    /// <summary>
    /// Decodes the same two fields as the QIsRegistered reader, but into a QLinkingAccount
    /// instance.
    /// </summary>
    private static dystopia.protocol.login.QLinkingAccount Read(dystopia.protocol.login.QLinkingAccount obj,ProtoBuf.ProtoReader reader)
    {
        dystopia.protocol.login.RegistType regType = new dystopia.protocol.login.RegistType();
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int rawValue;
            if(fieldNumber == 1)
            {
                if(obj is null)
                {
                    dystopia.protocol.login.QLinkingAccount created = new dystopia.protocol.login.QLinkingAccount();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // Only raw values 0 and 1 are accepted for regType.
                rawValue = reader.ReadInt32();
                if(rawValue == 0)
                {
                    regType = dystopia.protocol.login.RegistType.IMEI;
                }
                else
                {
                    if(rawValue == 1)
                    {
                        regType = dystopia.protocol.login.RegistType.Facebook;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(dystopia.protocol.login.RegistType),rawValue);
                    }
                }
                obj.regType = regType;
            }
            else
            {
                if(fieldNumber == 2)
                {
                    if(obj is null)
                    {
                        dystopia.protocol.login.QLinkingAccount created = new dystopia.protocol.login.QLinkingAccount();
                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    string regId = reader.ReadString();
                    if(!(regId is null))
                    {
                        obj.regId = regId;
                    }
                }
                else
                {
                    // Unknown fields are preserved as extension data so a later Write can emit
                    // them again.
                    if(obj is null)
                    {
                        dystopia.protocol.login.QLinkingAccount created = new dystopia.protocol.login.QLinkingAccount();
                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                }
            }
        }
        // Returns a new registered QLinkingAccount when the payload held no fields at all.
        if(obj is null)
        {
            dystopia.protocol.login.QLinkingAccount created = new dystopia.protocol.login.QLinkingAccount();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes QLogin as platform (1), gamedata_version (2), client_version (3), the userInfo
    /// sub-message (10), loginid (100), password (101), regType (200) and account_id (201), in
    /// ascending field order.
    /// </summary>
    private static void Write(dystopia.protocol.login.QLogin obj,ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(dystopia.protocol.login.QLogin))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.QLogin),obj.GetType());
        }
        // The platform header is emitted on every call, so even a default QLogin produces at least
        // the field 1 tag and one value byte.
        dystopia.protocol.constant.PLATFORM platform = obj.platform;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
        if(platform == dystopia.protocol.constant.PLATFORM.DYSTOPIA)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.constant.PLATFORM.DYSTOPIA,writer);
        }
        else
        {
            if(platform == dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD,writer);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer,platform);
            }
        }
        string gamedataVersion = obj.gamedata_version;
        if(!(gamedataVersion is null))
        {
            if(gamedataVersion != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(gamedataVersion,writer);
            }
        }
        string clientVersion = obj.client_version;
        if(!(clientVersion is null))
        {
            if(clientVersion != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(clientVersion,writer);
            }
        }
        dystopia.protocol.user.UserInfo userInfo = obj.userInfo;
        // Uses the same nested sub-item bracket as the QIsPossibleLogin writer. The UserInfo bytes
        // are wrapped in one length-prefixed field 10.
        if(!(userInfo is null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.String,writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(userInfo,writer);
            Write(userInfo,writer);
            ProtoBuf.ProtoWriter.EndSubItem(token,writer);
        }
        // loginid (field 100) and password (field 101) follow the null-or-empty omission rule.
        // Here password is written as a plain length-delimited string with no transformation.
        string loginId = obj.loginid;
        if(!(loginId is null))
        {
            if(loginId != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(100,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(loginId,writer);
            }
        }
        string password = obj.password;
        if(!(password is null))
        {
            if(password != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(101,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(password,writer);
            }
        }
        dystopia.protocol.login.RegistType regType = obj.regType;
        if(regType != dystopia.protocol.login.RegistType.IMEI)
        {
            // In QLogin, regType moves to field 200, whose tag (200 << 3) | 0 = 1600 is a two-byte
            // varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(200,ProtoBuf.WireType.Variant,writer);
            if(regType == dystopia.protocol.login.RegistType.IMEI)
            {
                ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.IMEI,writer);
            }
            else
            {
                if(regType == dystopia.protocol.login.RegistType.Facebook)
                {
                    ProtoBuf.ProtoWriter.WriteInt32((int)dystopia.protocol.login.RegistType.Facebook,writer);
                }
                else
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer,regType);
                }
            }
        }
        string accountId = obj.account_id;
        if(!(accountId is null))
        {
            if(accountId != "")
            {
                // account_id is field 201 in QLogin, which is different again from its number in
                // QIsPossibleLogin and QGenerateAccount.
                ProtoBuf.ProtoWriter.WriteFieldHeader(201,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(accountId,writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj,writer);
        return;
    }

    /// <summary>
    /// Reads the eight QLogin fields in any order, including the nested userInfo, merging them into
    /// obj when one is passed and creating it otherwise.
    /// </summary>
    private static dystopia.protocol.login.QLogin Read(dystopia.protocol.login.QLogin obj,ProtoBuf.ProtoReader reader)
    {
        dystopia.protocol.constant.PLATFORM platform = new dystopia.protocol.constant.PLATFORM();
        dystopia.protocol.login.RegistType regType = new dystopia.protocol.login.RegistType();
        int fieldNumber;
        // Each pass reads one tag; fields the nested branches do not match fall through to
        // extension data at the innermost else.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int rawValue;
            if(fieldNumber == 1)
            {
                if(obj is null)
                {
                    dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                rawValue = reader.ReadInt32();
                if(rawValue == 0)
                {
                    platform = dystopia.protocol.constant.PLATFORM.DYSTOPIA;
                }
                else
                {
                    if(rawValue == 1)
                    {
                        platform = dystopia.protocol.constant.PLATFORM.DYSTOPIA_BUILD;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(dystopia.protocol.constant.PLATFORM),rawValue);
                    }
                }
                // platform is assigned on every occurrence of field 1, so a payload with two
                // platform fields keeps the second.
                obj.platform = platform;
            }
            else
            {
                if(fieldNumber == 2)
                {
                    if(obj is null)
                    {
                        dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    string gamedataVersion = reader.ReadString();
                    if(!(gamedataVersion is null))
                    {
                        obj.gamedata_version = gamedataVersion;
                    }
                }
                else
                {
                    if(fieldNumber == 3)
                    {
                        if(obj is null)
                        {
                            dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                            ProtoBuf.ProtoReader.NoteObject(created,reader);
                            obj = created;
                        }
                        string clientVersion = reader.ReadString();
                        if(!(clientVersion is null))
                        {
                            obj.client_version = clientVersion;
                        }
                    }
                    else
                    {
                        if(fieldNumber == 10)
                        {
                            if(obj is null)
                            {
                                dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                                ProtoBuf.ProtoReader.NoteObject(created,reader);
                                obj = created;
                            }
                            // As in the QIsPossibleLogin reader, the current userInfo goes to the
                            // nested Read inside a StartSubItem and EndSubItem pair, which keeps
                            // that read from consuming bytes past the sub-message length.
                            dystopia.protocol.user.UserInfo currentInfo = obj.userInfo;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            dystopia.protocol.user.UserInfo readInfo = Read(currentInfo,reader);
                            ProtoBuf.ProtoReader.EndSubItem(token,reader);
                            if(!(readInfo is null))
                            {
                                obj.userInfo = readInfo;
                            }
                        }
                        else
                        {
                            if(fieldNumber == 100)
                            {
                                if(obj is null)
                                {
                                    dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                                    obj = created;
                                }
                                // Field 100 sets loginid. A null read keeps the previous value.
                                string loginId = reader.ReadString();
                                if(!(loginId is null))
                                {
                                    obj.loginid = loginId;
                                }
                            }
                            else
                            {
                                if(fieldNumber == 101)
                                {
                                    if(obj is null)
                                    {
                                        dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                                        ProtoBuf.ProtoReader.NoteObject(created,reader);
                                        obj = created;
                                    }
                                    // Field 101 sets password under the same replace-only rule.
                                    string password = reader.ReadString();
                                    if(!(password is null))
                                    {
                                        obj.password = password;
                                    }
                                }
                                else
                                {
                                    if(fieldNumber == 200)
                                    {
                                        if(obj is null)
                                        {
                                            dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                                            ProtoBuf.ProtoReader.NoteObject(created,reader);
                                            obj = created;
                                        }
                                        // Example: the bytes 0xC0 0x0C 0x01 are tag 1600 (field
                                        // 200, Variant) followed by raw 1, which sets regType to
                                        // Facebook.
                                        rawValue = reader.ReadInt32();
                                        if(rawValue == 0)
                                        {
                                            regType = dystopia.protocol.login.RegistType.IMEI;
                                        }
                                        else
                                        {
                                            if(rawValue == 1)
                                            {
                                                regType = dystopia.protocol.login.RegistType.Facebook;
                                            }
                                            else
                                            {
                                                reader.ThrowEnumException(typeof(dystopia.protocol.login.RegistType),rawValue);
                                            }
                                        }
                                        obj.regType = regType;
                                    }
                                    else
                                    {
                                        if(fieldNumber == 201)
                                        {
                                            if(obj is null)
                                            {
                                                dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                                                ProtoBuf.ProtoReader.NoteObject(created,reader);
                                                obj = created;
                                            }
                                            // Field 201 sets account_id. This is the only branch
                                            // in QLogin that writes that property.
                                            string accountId = reader.ReadString();
                                            if(!(accountId is null))
                                            {
                                                obj.account_id = accountId;
                                            }
                                        }
                                        else
                                        {
                                            // Any field number other than 1, 2, 3, 10, 100, 101,
                                            // 200 and 201 is kept as extension data.
                                            if(obj is null)
                                            {
                                                dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
                                                ProtoBuf.ProtoReader.NoteObject(created,reader);
                                                obj = created;
                                            }
                                            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // An empty QLogin payload still produces a new registered instance instead of null.
        if(obj is null)
        {
            dystopia.protocol.login.QLogin created = new dystopia.protocol.login.QLogin();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// QMyinfo has no known fields, so its encoding consists only of its stored extension data,
    /// after the exact-type check.
    /// </summary>
    private static void Write(dystopia.protocol.login.QMyinfo obj,ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(dystopia.protocol.login.QMyinfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.QMyinfo),obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj,writer);
        return;
    }

    /// <summary>
    /// No field numbers are known to this reader, so every field goes to extension data and the
    /// loop has no branch on the field number.
    /// </summary>
    private static dystopia.protocol.login.QMyinfo Read(dystopia.protocol.login.QMyinfo obj,ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if(obj is null)
            {
                dystopia.protocol.login.QMyinfo created = new dystopia.protocol.login.QMyinfo();
                ProtoBuf.ProtoReader.NoteObject(created,reader);
                obj = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // A payload with no fields yields a new registered instance, so callers can rely on a
        // non-null result.
        if(obj is null)
        {
            dystopia.protocol.login.QMyinfo created = new dystopia.protocol.login.QMyinfo();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Encodes QPing's useruid as field 1, a plain varint int64, followed by extension data.
    /// </summary>
    private static void Write(dystopia.protocol.login.QPing obj,ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(dystopia.protocol.login.QPing))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.login.QPing),obj.GetType());
        }
        long userUid = obj.useruid;
        // A zero useruid is omitted. A negative one is written as a ten-byte varint because
        // WriteInt64 uses two's complement without zigzag encoding. Example: useruid 300 gives tag
        // 8 and then 0xAC 0x02.
        if(userUid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt64(userUid,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj,writer);
        return;
    }

    /// <summary>
    /// Reads field 1 as an int64 varint. Because the writer omits zero, a message without field 1
    /// leaves useruid at the value the new or passed instance already has.
    /// </summary>
    private static dystopia.protocol.login.QPing Read(dystopia.protocol.login.QPing obj,ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                if(obj is null)
                {
                    dystopia.protocol.login.QPing created = new dystopia.protocol.login.QPing();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                // Unlike the string fields, there is no null guard. Each occurrence of field 1
                // overwrites useruid, and the last one wins.
                long userUid = reader.ReadInt64();
                obj.useruid = userUid;
            }
            else
            {
                // Unknown field numbers are kept as extension data, with the instance created
                // first when needed.
                if(obj is null)
                {
                    dystopia.protocol.login.QPing created = new dystopia.protocol.login.QPing();
                    ProtoBuf.ProtoReader.NoteObject(created,reader);
                    obj = created;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        // Guarantees a non-null registered QPing even for an empty payload.
        if(obj is null)
        {
            dystopia.protocol.login.QPing created = new dystopia.protocol.login.QPing();
            ProtoBuf.ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }

}
