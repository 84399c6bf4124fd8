    /*
     * Hand-written protobuf-net serializers, in a partial TypeModel class, for two message types.
     * The RCancelResearch reader checks field 1 against the static set of accepted result codes
     * before storing it as a PACKETRESULT. It reads field 2 as a nested Wallet through the Wallet
     * overload of Read, inside a StartSubItem/EndSubItem pair. Research has a writer and a reader
     * that match on three int32 fields. Both readers keep unknown fields as extension data and
     * return a new instance when the input holds no fields.
     */
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Result codes the RCancelResearch reader accepts. Any int not in this set raises an enum
        /// exception instead of being cast, and the HashSet makes each check a constant-time
        /// lookup.
        /// </summary>
        private static readonly HashSet<int> PacketResultValues = new HashSet<int>
        {
            0, -1, -2, -3,
            -10, -11, -12, -13, -14, -15, -16, -17, -18, -19,
            -20, -21, -22, -23, -24, -25, -26, -27, -28, -29,
            -30, -31, -32, -33, -34, -35, -36, -37, -38,
            -100, -101,
            -200, -201,
            -300, -301, -302, -303, -304, -305,
            -400, -401, -402,
            500, -501, -502, -503, -504, -505, -506, -507,
            -600,
            -700,
            -800, -801, -802, -803, -804,
            -900, -901, -902, -903,
            -1000, -1010, -1011,
            -1110, -1111, -1112, -1113, -1120, -1130, -1140, -1141, -1150,
            -1160, -1161, -1162,
            -1170, -1171, -1172, -1173, -1174, -1175, -1176,
            -1180, -1181, -1190, -1191,
            -1200, -1201,
            -1300, -1301, -1302, -1303,
            -1400, -1401, -1402,
            -1500,
            -1600,
            -1700, -1701, -1702,
            -1800,
            -1900, -1901, -1902,
            -2000, -2001,
            -2100,
            -2200,
            -2300,
            -2400,
            -2500, -2501, -2502, -2503, -2504, -2505, -2506,
            -2600,
            -2700, -2701, -2072, -2073, -2074,
            -2800,
            -2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907,
            -2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
            -3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
            -3100, -3101, -3102,
            -3200
        };

        /// <summary>
        /// When value is non-null, fields are merged into it. When it is null, an instance is
        /// created only once a field or the end of input needs one.
        /// </summary>
        private static dystopia.protocol.research.RCancelResearch Read(dystopia.protocol.research.RCancelResearch value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 or less at the end of the message or sub-item, which ends
            // the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (value == null)
                    {
                        dystopia.protocol.research.RCancelResearch created =
                            new dystopia.protocol.research.RCancelResearch();
                        // Registers the new instance with the reader before it is filled, as
                        // protobuf-net expects for objects it creates.
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    int resultValue = source.ReadInt32();
                    // For example, a wire value of -4 is not in the set, so the exception is
                    // thrown and result keeps its previous value.
                    if (!PacketResultValues.Contains(resultValue))
                    {
                        source.ThrowEnumException(
                            typeof(dystopia.protocol.packetresult.PACKETRESULT),
                            resultValue);
                    }
                    // The cast runs only after the membership check has passed.
                    value.result = (dystopia.protocol.packetresult.PACKETRESULT)resultValue;
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (value == null)
                    {
                        dystopia.protocol.research.RCancelResearch created =
                            new dystopia.protocol.research.RCancelResearch();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // The existing wallet is passed in so that a repeated field 2 merges into the
                    // same object instead of starting a new one.
                    dystopia.protocol.constant.Wallet existing = value.wallet;
                    // The token marks the bounds of the length-delimited Wallet. EndSubItem must
                    // come after the nested Read so that the reader resumes the outer message at
                    // the right position.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    dystopia.protocol.constant.Wallet wallet = Read(existing, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The Wallet is replaced only by a non-null result, so a null return leaves
                    // any earlier wallet in place.
                    if (wallet != null)
                    {
                        value.wallet = wallet;
                    }
                    continue;
                }
                // Any field number other than 1 or 2 lands here.
                if (value == null)
                {
                    dystopia.protocol.research.RCancelResearch created =
                        new dystopia.protocol.research.RCancelResearch();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                // The unread field is stored on the object, so Write can emit it again and unknown
                // data survives a round trip.
                source.AppendExtensionData(value);
            }
            // Empty input yields a fresh, default instance, never null.
            if (value == null)
            {
                dystopia.protocol.research.RCancelResearch created =
                    new dystopia.protocol.research.RCancelResearch();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            return value;
        }
        /// <summary>
        /// Writes fields in ascending number order, followed by any stored extension data.
        /// </summary>
        private static void Write(dystopia.protocol.research.Research value, ProtoBuf.ProtoWriter dest)
        {
            // Subclasses are rejected because only the fields of the exact Research type would be
            // written.
            if (value.GetType() != typeof(dystopia.protocol.research.Research))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(dystopia.protocol.research.Research),
                    value.GetType()
                    );
            }
            int researchId = value.research_id;
            // Zero is skipped, so a 0 costs no bytes. A reader that meets no field 1 leaves
            // research_id as the target already had it.
            if (researchId != 0)
            {
                // The header is (field << 3) | wire type. For example, research_id 5 with varint
                // type 0 is written as byte 0x08 followed by 0x05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(researchId, dest);
            }
            int startTime = value.start_time;
            if (startTime != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(startTime, dest);
            }
            int endTime = value.end_time;
            if (endTime != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(endTime, dest);
            }
            // Writes back unknown fields that Read stored on this object.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Mirrors Write: fields 1, 2 and 3 map to research_id, start_time and end_time.
        /// </summary>
        private static dystopia.protocol.research.Research Read(dystopia.protocol.research.Research value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (value == null)
                    {
                        dystopia.protocol.research.Research created =
                            new dystopia.protocol.research.Research();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    // If field 1 appears more than once, the last value read overwrites earlier
                    // ones. Fields 2 and 3 behave the same way.
                    value.research_id = source.ReadInt32();
                    continue;
                }
                if (fieldNumber == 2)
                {
                    if (value == null)
                    {
                        dystopia.protocol.research.Research created =
                            new dystopia.protocol.research.Research();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.start_time = source.ReadInt32();
                    continue;
                }
                if (fieldNumber == 3)
                {
                    if (value == null)
                    {
                        dystopia.protocol.research.Research created =
                            new dystopia.protocol.research.Research();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        value = created;
                    }
                    value.end_time = source.ReadInt32();
                    continue;
                }
                // An unrecognised field number creates the instance if needed, then its data is
                // kept as extension data.
                if (value == null)
                {
                    dystopia.protocol.research.Research created =
                        new dystopia.protocol.research.Research();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    value = created;
                }
                source.AppendExtensionData(value);
            }
            // Returns a default instance when no fields were present and no target was given.
            if (value == null)
            {
                dystopia.protocol.research.Research created =
                    new dystopia.protocol.research.Research();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                value = created;
            }
            return value;
        }
    }
