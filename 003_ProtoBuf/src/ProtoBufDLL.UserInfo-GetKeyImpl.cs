/*
 * Reads a UserInfo message from a protobuf stream one field at a time, and maps runtime types to
 * integer keys for this type model. Read loops over field headers until none remain. It sends
 * field numbers 1 to 9 to a string or int member of the instance, and hands any other number to
 * the extension-data store. Each branch creates the instance on demand and registers it with the
 * reader before assigning, so callers may pass null. GetKeyImpl answers type lookups from the
 * shared knownTypes dictionary and returns -1 for unregistered types.
 */
using dystopia.protocol;
using dystopia.protocol.user;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoBufDLL : TypeModel
{

    /// <summary>
    /// When instance is non-null, the stream is merged into it, so members whose fields never
    /// appear keep the values they already had; when it is null, a fresh UserInfo is built and
    /// returned.
    /// </summary>
    private static UserInfo Read(UserInfo instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 once the message or stream is exhausted, which ends the loop;
        // the int is widened to long only for the comparison.
        while ((num = reader.ReadFieldHeader()) > 0L)
        {
            // The nested tests check field numbers 1 through 9 in turn: 1 device_platform, 2
            // device_model, 3 operation_system, 4 unique_identifier, 5 device_height, 6
            // device_width, 7 network, 8 package_name, 9 root; any other number falls through to
            // the innermost branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                // An unrecognised field number still needs a target
                                                // object, so the instance is created here too if the
                                                // message so far held no known fields.
                                                if (instance == null)
                                                {
                                                    dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                                                    // NoteObject tells the reader about the new object
                                                    // before any of its fields are filled, and each
                                                    // branch repeats this same create-and-register
                                                    // sequence so the order is identical whichever field
                                                    // arrives first.
                                                    ProtoReader.NoteObject(userInfo, reader);
                                                    instance = userInfo;
                                                }
                                                // The field's data is kept on the instance as
                                                // extension data rather than skipped, so unknown
                                                // fields survive the read.
                                                reader.AppendExtensionData(instance);
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                                                    ProtoReader.NoteObject(userInfo, reader);
                                                    instance = userInfo;
                                                }
                                                string value = reader.ReadString();
                                                // A null string from the reader leaves the member as
                                                // it was; otherwise the value replaces it, so if
                                                // field 9 appears twice the later value wins.
                                                if (value != null)
                                                {
                                                    instance.root = value;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                                                ProtoReader.NoteObject(userInfo, reader);
                                                instance = userInfo;
                                            }
                                            // Field 8 follows the same null-check rule as the
                                            // other string fields.
                                            string value = reader.ReadString();
                                            if (value != null)
                                            {
                                                instance.package_name = value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                                            ProtoReader.NoteObject(userInfo, reader);
                                            instance = userInfo;
                                        }
                                        string value = reader.ReadString();
                                        if (value != null)
                                        {
                                            instance.network = value;
                                        }
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                                        ProtoReader.NoteObject(userInfo, reader);
                                        instance = userInfo;
                                    }
                                    // Int fields have no null case and are assigned directly; for
                                    // example, reading field 6 twice with 720 and then 1080 leaves
                                    // device_width at 1080.
                                    int value = reader.ReadInt32();
                                    instance.device_width = value;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                                    ProtoReader.NoteObject(userInfo, reader);
                                    instance = userInfo;
                                }
                                // Field 5 fills device_height, one number before device_width, so
                                // the two dimensions are not in width-then-height order on the
                                // wire.
                                int value = reader.ReadInt32();
                                instance.device_height = value;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                                ProtoReader.NoteObject(userInfo, reader);
                                instance = userInfo;
                            }
                            string value = reader.ReadString();
                            if (value != null)
                            {
                                instance.unique_identifier = value;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                            ProtoReader.NoteObject(userInfo, reader);
                            instance = userInfo;
                        }
                        // Field 3 is stored under the member name operation_system exactly as
                        // declared.
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            instance.operation_system = value;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                        ProtoReader.NoteObject(userInfo, reader);
                        instance = userInfo;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                    {
                        instance.device_model = value;
                    }
                }
            }
            else
            {
                if (instance == null)
                {
                    dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
                    ProtoReader.NoteObject(userInfo, reader);
                    instance = userInfo;
                }
                string value = reader.ReadString();
                if (value != null)
                {
                    instance.device_platform = value;
                }
            }
        }
        // If the stream had no fields at all and the caller passed null, nothing above created an
        // object, so an empty registered UserInfo is made here; Read therefore never returns null.
        if (instance == null)
        {
            dystopia.protocol.user.UserInfo userInfo = new dystopia.protocol.user.UserInfo();
            ProtoReader.NoteObject(userInfo, reader);
            instance = userInfo;
        }
        return instance;
    }

    /// <summary>
    /// Returns the model's integer key for a type, used by the serializer to choose the matching
    /// per-type routine.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        int result;
        // Only types present in knownTypes have a key; any other type, such as one never added to
        // the dictionary, yields -1 as a not-found result.
        if (ProtoBufDLL.knownTypes.TryGetValue(type, out result))
        {
            return result;
        }
        return -1;
    }
}
