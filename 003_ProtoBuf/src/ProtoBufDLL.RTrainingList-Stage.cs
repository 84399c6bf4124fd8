/*
 * Reads an RTrainingList message from a protobuf-net ProtoReader and writes a Stage message to a
 * ProtoWriter, as members of a partial TypeModel. The reader loops over field headers. Field 1 is
 * checked against a fixed set of accepted PACKETRESULT codes. Repeated field 2 is read as nested
 * Training messages through another Read overload. Any other field is kept as extension data. The
 * writer emits Stage's seven int32 fields in field-number order, skips the zero ones, then appends
 * stored extension data. Both sides expect any object created while reading to be registered with
 * NoteObject.
 */
using System.Collections.Generic;
using dystopia.protocol.packetresult;
using dystopia.protocol.user;
using dystopia.protocol.stage;
using dystopia.protocol.training;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// obj may arrive null. It is created lazily by whichever branch runs first, and the block
        /// after the loop covers a message with no fields, so a non-null instance is always
        /// returned.
        /// </summary>
        private static RTrainingList Read(RTrainingList obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each
            // positive field number is then dispatched by the switch.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                        {
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are filled in.
                            if(obj == null)
                            {
                                RTrainingList r10 = new RTrainingList();
                                ProtoBuf.ProtoReader.NoteObject(r10, source);
                                obj = r10;
                            }
                            // The value is read as a plain int32 varint and validated before it is
                            // cast.
                            int num2 = source.ReadInt32();
                            // Only the listed codes pass. For example, -3 falls through to the
                            // cast, while -4 is not listed, so it reaches ThrowEnumException and
                            // reading stops with an exception.
                            switch(num2)
                            {
                                case 0: case -1: case -2: case -3:
                                case -10: case -11: case -12: case -13: case -14: case -15: case -16: case -17: case -18: case -19:
                                case -20: case -21: case -22: case -23: case -24: case -25: case -26: case -27: case -28: case -29:
                                case -30: case -31: case -32: case -33: case -34: case -35: case -36: case -37: case -38:
                                case -100: case -101: case -200: case -201:
                                case -300: case -301: case -302: case -303: case -304: case -305:
                                case -400: case -401: case -402:
                                case 500: case -501: case -502: case -503: case -504: case -505: case -506: case -507:
                                case -600: case -700:
                                case -800: case -801: case -802: case -803: case -804:
                                case -900: case -901: case -902: case -903:
                                case -1000: case -1010: case -1011:
                                case -1110: case -1111: case -1112: case -1113: case -1120: case -1130:
                                case -1140: case -1141: case -1150: case -1160: case -1161: case -1162:
                                case -1170: case -1171: case -1172: case -1173: case -1174: case -1175: case -1176:
                                case -1180: case -1181: case -1190: case -1191: case -1200: case -1201:
                                case -1300: case -1301: case -1302: case -1303:
                                case -1400: case -1401: case -1402: case -1500: case -1600:
                                case -1700: case -1701: case -1702: case -1800:
                                case -1900: case -1901: case -1902: case -2000: case -2001:
                                case -2100: case -2200: case -2300: case -2400:
                                case -2500: case -2501: case -2502: case -2503: case -2504: case -2505: case -2506:
                                case -2600: case -2700: case -2701: case -2072: case -2073: case -2074: case -2800:
                                case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
                                case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
                                case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
                                case -3008: case -3009: case -3100: case -3101: case -3102: case -3200:
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(PACKETRESULT), num2);
                                    break;
                            }
                            obj.result = (PACKETRESULT)num2;
                            continue;
                        }
                    case 2:
                        {
                            if(obj == null)
                            {
                                RTrainingList rtrainingList = new RTrainingList();
                                ProtoBuf.ProtoReader.NoteObject(rtrainingList, source);
                                obj = rtrainingList;
                            }
                            // New Training items are appended to this list rather than replacing
                            // its contents.
                            List<Training> list = obj.training;
                            if(list == null)
                            {
                                list = new List<Training>();
                            }
                            // The current field number is saved so the do-while can consume
                            // back-to-back entries of the repeated field. TryReadFieldHeader
                            // succeeds only when the next header has the same number, so three
                            // consecutive field-2 entries add three items in one pass. Entries
                            // separated by other fields return through the outer switch.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<Training> list2 = list;
                                // StartSubItem and EndSubItem bracket the length-delimited nested
                                // message, so Read(Training) stops at its boundary. The token must
                                // be handed back to EndSubItem.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null lets the Training overload create and register its
                                // own instance.
                                Training item = ProtoBufDLL.Read((Training)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list2.Add(item);
                            } while(source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                // Every field number other than 1 or 2 lands here. AppendExtensionData stores the
                // unread field on obj instead of discarding it.
                if(obj == null)
                {
                    RTrainingList extensible = new RTrainingList();
                    ProtoBuf.ProtoReader.NoteObject(extensible, source);
                    obj = extensible;
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if(obj == null)
            {
                RTrainingList r11 = new RTrainingList();
                ProtoBuf.ProtoReader.NoteObject(r11, source);
                obj = r11;
            }
            return obj;
        }

        /// <summary>
        /// obj is dereferenced immediately, so a null Stage cannot be written.
        /// </summary>
        private static void Write(Stage obj, ProtoBuf.ProtoWriter dest)
        {
            // An exact type match is required. A subclass instance triggers
            // ThrowUnexpectedSubtype, because this method writes only Stage's own fields.
            if(obj.GetType() != typeof(Stage))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Stage), obj.GetType());
            }
            int world_id = obj.world_id;
            // Zero values are omitted entirely. A Stage with only world_id = 5 produces just the
            // field-1 header and one varint byte.
            if(world_id != 0)
            {
                // Field 1 is written with the Variant wire type to match WriteInt32.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(world_id, dest);
            }
            int area_id = obj.area_id;
            if(area_id != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(area_id, dest);
            }
            int stage_id = obj.stage_id;
            if(stage_id != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(stage_id, dest);
            }
            int clear_time = obj.clear_time;
            if(clear_time != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(clear_time, dest);
            }
            int clear_sum = obj.clear_sum;
            if(clear_sum != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(clear_sum, dest);
            }
            int safety_time = obj.safety_time;
            if(safety_time != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(safety_time, dest);
            }
            int safety_rtime = obj.safety_rtime;
            if(safety_rtime != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(safety_rtime, dest);
            }
            // Extension data kept from an earlier read is written last, after all the known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
