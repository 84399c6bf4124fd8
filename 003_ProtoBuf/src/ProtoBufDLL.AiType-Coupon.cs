/*
 * Converts several game protocol enums and three small message types (Buff, Cost and Coupon) to
 * and from protobuf wire format, using protobuf-net's low-level ProtoReader and ProtoWriter.
 * Overloads of Read and Write are chosen by the static type of the value argument. Enums go
 * through explicit switch tables, so the number on the wire never depends on the enum's underlying
 * value, and a value with no entry throws in either direction. Enum writers emit their own field 1
 * header, while enum readers consume only the varint. The message readers create their target
 * lazily, register it with NoteObject and keep unknown fields as extension data, which the
 * matching writer appends back. Cost and Coupon repeat the same WalletType table inline in four
 * switches, so a new wallet type must be added to all four together.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes an AiType from the varint at the reader's current position. ReadInt32 reads only
        /// a value, so the field header must already have been consumed before this is called.
        /// Every path that returns overwrites the incoming value argument. Wire numbers 0 to 3 map
        /// to AI_None through AI_Explosion; for example, a varint 2 yields AI_Range.
        /// </summary>
        private static dystopia.protocol.constant.AiType Read(dystopia.protocol.constant.AiType value, ProtoBuf.ProtoReader source) {
                int num = source.ReadInt32();
                // The mapping is by explicit case, not by casting num to the enum. A wire number
                // therefore keeps its meaning even if the C# members are reordered or renumbered.
                switch(num) {
                        case 0: value = dystopia.protocol.constant.AiType.AI_None; break;
                        case 1: value = dystopia.protocol.constant.AiType.AI_Melee; break;
                        case 2: value = dystopia.protocol.constant.AiType.AI_Range; break;
                        case 3: value = dystopia.protocol.constant.AiType.AI_Explosion; break;
                  // Any number outside 0 to 3, including a negative one, makes ThrowEnumException
                  // throw, so no fallback value is ever returned for such input.
                  default: source.ThrowEnumException(typeof(dystopia.protocol.constant.AiType), num); break;
                }
                return value;
        }
        /// <summary>
        /// Encodes a BossType as field 1 with varint wire type. The header is written first, then a
        /// number chosen by the switch. For example, MossNPC becomes the header byte 0x08 (field 1
        /// shifted left by 3, wire type 0) followed by 0x01.
        /// </summary>
        private static void Write(dystopia.protocol.constant.BossType value, ProtoBuf.ProtoWriter dest) {
                // The header goes out before the switch checks the value, so an unmapped BossType
                // throws with this header already written to dest.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (value) {
                        case dystopia.protocol.constant.BossType.NormalNPC:
                                ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                                break;
                        case dystopia.protocol.constant.BossType.MossNPC:
                                ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                                break;
                        case dystopia.protocol.constant.BossType.BossNPC:
                                ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                                break;
                        default:
                                // Reached for any BossType value that has no case above, such as
                                // an integer cast to the enum. Serialization stops with an
                                // exception instead of writing a guessed number.
                                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                                break;
                }
        }
        /// <summary>
        /// Reverses the BossType writer: wire 0, 1 and 2 map back to NormalNPC, MossNPC and
        /// BossNPC. Only the varint is read here, so the field 1 header that the writer emitted has
        /// to be consumed before this call.
        /// </summary>
        private static dystopia.protocol.constant.BossType Read(dystopia.protocol.constant.BossType value, ProtoBuf.ProtoReader source) {
                int num = source.ReadInt32();
                switch(num) {
                        case 0: value = dystopia.protocol.constant.BossType.NormalNPC; break;
                        case 1: value = dystopia.protocol.constant.BossType.MossNPC; break;
                        case 2: value = dystopia.protocol.constant.BossType.BossNPC; break;
                  // Wire numbers 3 and above, or any negative number, throw here, so a BossType
                  // added on the writing side alone cannot be decoded.
                  default: source.ThrowEnumException(typeof(dystopia.protocol.constant.BossType), num); break;
                }
                return value;
        }
        /// <summary>
        /// Writes a Buff as up to two varint fields and skips each one that holds its type's
        /// default. For example, buff_id 7 with is_coupon true encodes as 08 07 10 01. buff_id 0
        /// with is_coupon false writes no known field at all, leaving only any stored extension
        /// data.
        /// </summary>
        private static void Write(dystopia.protocol.constant.Buff value, ProtoBuf.ProtoWriter dest) {
                // Requires an exact type match, so a subclass of Buff is rejected through
                // ThrowUnexpectedSubtype, because only Buff's own two fields are written below. A
                // null value fails on GetType with NullReferenceException before anything reaches
                // dest.
                if (((object)value).GetType() != typeof(dystopia.protocol.constant.Buff)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.constant.Buff), ((object)value).GetType());
                int val = value.buff_id;
                // A zero buff_id is not written. A reader that starts from a new Buff sees 0
                // again, but a reader that merges into an existing Buff keeps that object's
                // earlier buff_id.
                if(val != default(int)) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                }
                bool val0 = value.is_coupon;
                // is_coupon is written only when true, as a varint 1 under field 2 (header byte
                // 0x10).
                if(val0 != default(bool)) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                        ProtoBuf.ProtoWriter.WriteBoolean(val0, dest);
                }
                // Unknown fields that the Buff reader stored through its default branch are
                // written back after the known ones. A Buff that is read and written again
                // therefore keeps fields that have no case here.
                ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Merges fields into value, or into a new Buff when value is null. The loop runs until
        /// ReadFieldHeader returns 0 at the end of the message. Fields may arrive in any order, and
        /// when a field number repeats, the later one wins: a message carrying field 1 as 3 and
        /// then as 9 ends with buff_id 9.
        /// </summary>
        private static dystopia.protocol.constant.Buff Read(dystopia.protocol.constant.Buff value, ProtoBuf.ProtoReader source) {
                int num;
                while((num = source.ReadFieldHeader()) > 0) switch (num) {
                        case 1:
                                // The object is created on the first field rather than up front,
                                // so an instance passed in by the caller is reused and filled in
                                // place. NoteObject registers the new object with the reader
                                // before any of its fields are set.
                                if(value == null) {
                                        dystopia.protocol.constant.Buff newobj = new dystopia.protocol.constant.Buff();
                                        ProtoBuf.ProtoReader.NoteObject(newobj, source);
                                        value = newobj;
                                }
                                // ReadInt32 decodes the varint that belongs to the header just
                                // read, so each case must consume its value exactly once to keep
                                // the reader aligned with the next header.
                                int val = source.ReadInt32();
                                value.buff_id = val;
                                break;
                        case 2:
                                if(value == null) {
                                        dystopia.protocol.constant.Buff newobj0 = new dystopia.protocol.constant.Buff();
                                        ProtoBuf.ProtoReader.NoteObject(newobj0, source);
                                        value = newobj0;
                                }
                                bool val0 = source.ReadBoolean();
                                value.is_coupon = val0;
                                break;
                        // Field numbers other than 1 and 2 are not dropped: AppendExtensionData
                        // stores them on the Buff, which is how Write re-emits them later.
                        default:
                                if(value == null) {
                                        dystopia.protocol.constant.Buff newobj1 = new dystopia.protocol.constant.Buff();
                                        ProtoBuf.ProtoReader.NoteObject(newobj1, source);
                                        value = newobj1;
                                }
                                source.AppendExtensionData(value);
                                break;
                }
                // With an empty message and a null argument, the loop leaves value null. Creating
                // a Buff here means zero input bytes decode to a Buff with buff_id 0 and is_coupon
                // false instead of null.
                if(value == null) {
                        dystopia.protocol.constant.Buff newobj2 = new dystopia.protocol.constant.Buff();
                        ProtoBuf.ProtoReader.NoteObject(newobj2, source);
                        value = newobj2;
                }
                return value;
        }
        /// <summary>
        /// Writes a BuffType. Its five mapped members, BuffAP through BuffAuto, go out as wire
        /// numbers 0 to 4 under field 1; for example, BuffSP produces 08 03.
        /// </summary>
        private static void Write(dystopia.protocol.constant.BuffType value, ProtoBuf.ProtoWriter dest) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (value) {
                        case dystopia.protocol.constant.BuffType.BuffAP:
                                ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                                break;
                        case dystopia.protocol.constant.BuffType.BuffHP:
                                ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                                break;
                        case dystopia.protocol.constant.BuffType.BuffDP:
                                ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                                break;
                        case dystopia.protocol.constant.BuffType.BuffSP:
                                ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                                break;
                        case dystopia.protocol.constant.BuffType.BuffAuto:
                                ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                                break;
                        default:
                                // Any BuffType outside the five named members throws after the
                                // field 1 header has already been written.
                                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                                break;
                }
        }
        /// <summary>
        /// Maps wire 0 to 4 back to BuffAP, BuffHP, BuffDP, BuffSP and BuffAuto. The order must
        /// match the writer's switch, or a value would decode as a different member without any
        /// error.
        /// </summary>
        private static dystopia.protocol.constant.BuffType Read(dystopia.protocol.constant.BuffType value, ProtoBuf.ProtoReader source) {
                int num = source.ReadInt32();
                switch(num) {
                        case 0: value = dystopia.protocol.constant.BuffType.BuffAP; break;
                        case 1: value = dystopia.protocol.constant.BuffType.BuffHP; break;
                        case 2: value = dystopia.protocol.constant.BuffType.BuffDP; break;
                        case 3: value = dystopia.protocol.constant.BuffType.BuffSP; break;
                        case 4: value = dystopia.protocol.constant.BuffType.BuffAuto; break;
                  // Wire 5 and above, or any negative number, throws rather than yielding an
                  // unnamed BuffType.
                  default: source.ThrowEnumException(typeof(dystopia.protocol.constant.BuffType), num); break;
                }
                return value;
        }
        /// <summary>
        /// Writes a CharacterId as field 1 with wire numbers 0 to 3 for System, Rogue, Blade and
        /// Tank. For example, Tank becomes 08 03.
        /// </summary>
        private static void Write(dystopia.protocol.constant.CharacterId value, ProtoBuf.ProtoWriter dest) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (value) {
                        case dystopia.protocol.constant.CharacterId.System:
                                ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                                break;
                        case dystopia.protocol.constant.CharacterId.Rogue:
                                ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                                break;
                        case dystopia.protocol.constant.CharacterId.Blade:
                                ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                                break;
                        case dystopia.protocol.constant.CharacterId.Tank:
                                ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                                break;
                        default:
                                // A CharacterId without a case, such as a value cast from an int,
                                // throws with the header already written.
                                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                                break;
                }
        }
        /// <summary>
        /// Maps wire 0 to 3 back to System, Rogue, Blade and Tank, and throws for any other number.
        /// The field header must already have been read.
        /// </summary>
        private static dystopia.protocol.constant.CharacterId Read(dystopia.protocol.constant.CharacterId value, ProtoBuf.ProtoReader source) {
                int num = source.ReadInt32();
                switch(num) {
                        case 0: value = dystopia.protocol.constant.CharacterId.System; break;
                        case 1: value = dystopia.protocol.constant.CharacterId.Rogue; break;
                        case 2: value = dystopia.protocol.constant.CharacterId.Blade; break;
                        case 3: value = dystopia.protocol.constant.CharacterId.Tank; break;
                  default: source.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterId), num); break;
                }
                return value;
        }
        /// <summary>
        /// Writes CharacterStatus, which has two mapped members: Normal as wire 0 and Training as
        /// wire 1, under field 1.
        /// </summary>
        private static void Write(dystopia.protocol.constant.CharacterStatus value, ProtoBuf.ProtoWriter dest) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                switch (value) {
                        case dystopia.protocol.constant.CharacterStatus.Normal:
                                ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                                break;
                        case dystopia.protocol.constant.CharacterStatus.Training:
                                ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                                break;
                        default:
                                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                                break;
                }
        }
        /// <summary>
        /// Maps wire 0 to Normal and wire 1 to Training. Any other number, including a larger
        /// status sent by a newer peer, throws here.
        /// </summary>
        private static dystopia.protocol.constant.CharacterStatus Read(dystopia.protocol.constant.CharacterStatus value, ProtoBuf.ProtoReader source) {
                int num = source.ReadInt32();
                switch(num) {
                        case 0: value = dystopia.protocol.constant.CharacterStatus.Normal; break;
                        case 1: value = dystopia.protocol.constant.CharacterStatus.Training; break;
                  default: source.ThrowEnumException(typeof(dystopia.protocol.constant.CharacterStatus), num); break;
                }
                return value;
        }
        /// <summary>
        /// Writes a Cost as field 1 (wtype) and field 2 (value), omitting each field that equals
        /// its type's default. WalletType wire numbers are not contiguous: they form the runs 0 to
        /// 9, 20 to 21, 100 to 105, 201 to 204 and 301 to 305, plus -1, so this switch is the only
        /// record of the mapping.
        /// </summary>
        private static void Write(dystopia.protocol.constant.Cost value, ProtoBuf.ProtoWriter dest) {
                // Requires an exact type match, so a subclass of Cost is rejected; a null Cost
                // throws NullReferenceException here before anything is written.
                if (((object)value).GetType() != typeof(dystopia.protocol.constant.Cost)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.constant.Cost), ((object)value).GetType());
                dystopia.protocol.constant.WalletType wtype = value.wtype;
                // The comparison is against the enum's zero value, which is unrelated to the wire
                // numbers in the switch. A WalletType member whose underlying value is zero, if
                // one exists, is never written, so a reader merging into an existing Cost keeps
                // that object's current wtype.
                if(wtype != default(dystopia.protocol.constant.WalletType))
                {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                        dystopia.protocol.constant.WalletType typedValue = (dystopia.protocol.constant.WalletType)wtype;
                        switch (typedValue) {
                                case dystopia.protocol.constant.WalletType.Cash:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.Gold:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SocialPoint:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.RecaptureTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.InfiltrateTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.GoldenTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.ChallengeTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.NonStopTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.DuelTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.ChargeCash:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.NonstopMedal:
                                        // The wire numbers jump here from 9 to 20, so numbers 10
                                        // to 19 have no member and are rejected by the reader.
                                        ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.DuelMedal:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SubChangeInitCoupon:
                                        // A new run starts at 100. Numbers 100 and above need two
                                        // varint bytes once they pass 127, so 102 still fits in
                                        // one byte (0x66).
                                        ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SubReinforceInitCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffAPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffDPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffSPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffAutoCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon:
                                        // The run from 201 to 204 starts at 201, not 200, so wire
                                        // 200 has no member and is rejected on read.
                                        ProtoBuf.ProtoWriter.WriteInt32((int)201, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)202, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)203, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)204, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffAPCoupon:
                                        // 301 encodes as the two varint bytes AD 02: the low seven
                                        // bits 0x2D with the continuation bit set, followed by 301
                                        // shifted right by 7, which is 2.
                                        ProtoBuf.ProtoWriter.WriteInt32((int)301, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffDPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)302, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffSPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)303, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)304, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SafetyCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)305, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.DefaultWalletType:
                                        // DefaultWalletType is written as -1. Protobuf int32
                                        // varints sign-extend negative values, so this one field
                                        // value takes ten bytes on the wire.
                                        ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest);
                                        break;
                                default:
                                        // A WalletType with no case throws after the field 1
                                        // header is already in dest, and field 2 is never reached.
                                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)typedValue);
                                        break;
                        }
                    }
                    // The amount goes out as field 2 only when it is nonzero. A negative amount
                    // such as -5 is also a ten-byte varint, for the same reason as -1 above.
                    int val = value.value;
                    if(val != default(int)) {
                      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                    }
                // Extension data kept by the Cost reader is appended after fields 1 and 2, so
                // unknown fields survive a read followed by a write.
                ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Merges a Cost from the reader into value, or into a Cost created on the first field.
        /// Each field number is handled as it arrives, and a later duplicate overwrites an earlier
        /// one.
        /// </summary>
        private static dystopia.protocol.constant.Cost Read(dystopia.protocol.constant.Cost value, ProtoBuf.ProtoReader source) {
                int num;
                while((num = source.ReadFieldHeader()) > 0) switch (num) {
                        case 1:
                                if(value == null) {
                                        dystopia.protocol.constant.Cost newobj = new dystopia.protocol.constant.Cost();
                                        ProtoBuf.ProtoReader.NoteObject(newobj, source);
                                        value = newobj;
                                }
                                // The wire number is mapped back through the same table that Write
                                // uses. A ten-byte -1 decodes to DefaultWalletType, and the bytes
                                // AD 02 (301) decode to PvPBuffAPCoupon.
                                int wtypeNum = source.ReadInt32();
                                switch(wtypeNum) {
                                        case 0: value.wtype = dystopia.protocol.constant.WalletType.Cash; break;
                                        case 1: value.wtype = dystopia.protocol.constant.WalletType.Gold; break;
                                        case 2: value.wtype = dystopia.protocol.constant.WalletType.SocialPoint; break;
                                        case 3: value.wtype = dystopia.protocol.constant.WalletType.RecaptureTicket; break;
                                        case 4: value.wtype = dystopia.protocol.constant.WalletType.InfiltrateTicket; break;
                                        case 5: value.wtype = dystopia.protocol.constant.WalletType.GoldenTicket; break;
                                        case 6: value.wtype = dystopia.protocol.constant.WalletType.ChallengeTicket; break;
                                        case 7: value.wtype = dystopia.protocol.constant.WalletType.NonStopTicket; break;
                                        case 8: value.wtype = dystopia.protocol.constant.WalletType.DuelTicket; break;
                                        case 9: value.wtype = dystopia.protocol.constant.WalletType.ChargeCash; break;
                                        case 20: value.wtype = dystopia.protocol.constant.WalletType.NonstopMedal; break;
                                        case 21: value.wtype = dystopia.protocol.constant.WalletType.DuelMedal; break;
                                        case 100: value.wtype = dystopia.protocol.constant.WalletType.SubChangeInitCoupon; break;
                                        case 101: value.wtype = dystopia.protocol.constant.WalletType.SubReinforceInitCoupon; break;
                                        case 102: value.wtype = dystopia.protocol.constant.WalletType.StageBuffAPCoupon; break;
                                        case 103: value.wtype = dystopia.protocol.constant.WalletType.StageBuffDPCoupon; break;
                                        case 104: value.wtype = dystopia.protocol.constant.WalletType.StageBuffSPCoupon; break;
                                        case 105: value.wtype = dystopia.protocol.constant.WalletType.StageBuffAutoCoupon; break;
                                        case 201: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon; break;
                                        case 202: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon; break;
                                        case 203: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon; break;
                                        case 204: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon; break;
                                        case 301: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffAPCoupon; break;
                                        case 302: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffDPCoupon; break;
                                        case 303: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffSPCoupon; break;
                                        case 304: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon; break;
                                        case 305: value.wtype = dystopia.protocol.constant.WalletType.SafetyCoupon; break;
                                        case -1: value.wtype = dystopia.protocol.constant.WalletType.DefaultWalletType; break;
                                  // A number with no member, such as 10, 106 or 200, throws. If
                                  // the caller passed in a Cost, fields decoded earlier in the
                                  // same message may already have changed it when this happens.
                                  default: source.ThrowEnumException(typeof(dystopia.protocol.constant.WalletType), wtypeNum); break;
                                }
                                break;
                        case 2:
                                if(value == null) {
                                        dystopia.protocol.constant.Cost newobj0 = new dystopia.protocol.constant.Cost();
                                        ProtoBuf.ProtoReader.NoteObject(newobj0, source);
                                        value = newobj0;
                                }
                                int val = source.ReadInt32();
                                // value is stored as read, with no range check; a negative amount
                                // is kept as is.
                                value.value = val;
                                break;
                        default:
                                if(value == null) {
                                        dystopia.protocol.constant.Cost newobj1 = new dystopia.protocol.constant.Cost();
                                        ProtoBuf.ProtoReader.NoteObject(newobj1, source);
                                        value = newobj1;
                                }
                                // Field numbers other than 1 and 2 are stored on the Cost as
                                // extension data, so the Cost writer can emit them again.
                                source.AppendExtensionData(value);
                                break;
                }
                // A null argument together with an empty message still produces a new Cost, so
                // callers never receive null from this method.
                if(value == null) {
                        dystopia.protocol.constant.Cost newobj2 = new dystopia.protocol.constant.Cost();
                        ProtoBuf.ProtoReader.NoteObject(newobj2, source);
                        value = newobj2;
                }
                return value;
        }
        /// <summary>
        /// Writes a Coupon with the same layout as Cost plus field 3, max, in the order 1, 2, 3. If
        /// wtype is the enum's zero value, value 3 and max 10 encode as 10 03 18 0A.
        /// </summary>
        private static void Write(dystopia.protocol.constant.Coupon value, ProtoBuf.ProtoWriter dest) {
                // Requires an exact type match: a Coupon subclass is rejected, and a null Coupon
                // fails on GetType before any output is produced.
                if (((object)value).GetType() != typeof(dystopia.protocol.constant.Coupon)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.constant.Coupon), ((object)value).GetType());
                dystopia.protocol.constant.WalletType wtype = value.wtype;
                // A wtype equal to the enum's zero value is left out, exactly as in the Cost
                // writer, so the reader keeps whatever wtype its target already holds.
                if(wtype != default(dystopia.protocol.constant.WalletType))
                {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                        dystopia.protocol.constant.WalletType typedValue = (dystopia.protocol.constant.WalletType)wtype;
                        // This table must stay identical to the Cost writer's table and to both
                        // reader switches. A member added to only one of them would produce a
                        // number that the other side throws on.
                        switch (typedValue) {
                                case dystopia.protocol.constant.WalletType.Cash:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.Gold:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SocialPoint:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.RecaptureTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.InfiltrateTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.GoldenTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.ChallengeTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.NonStopTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.DuelTicket:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.ChargeCash:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.NonstopMedal:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.DuelMedal:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SubChangeInitCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SubReinforceInitCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffAPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffDPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffSPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.StageBuffAutoCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)201, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)202, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)203, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)204, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffAPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)301, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffDPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)302, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffSPCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)303, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)304, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.SafetyCoupon:
                                        ProtoBuf.ProtoWriter.WriteInt32((int)305, dest);
                                        break;
                                case dystopia.protocol.constant.WalletType.DefaultWalletType:
                                        // -1 here costs ten varint bytes, as in the Cost writer.
                                        ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest);
                                        break;
                                default:
                                        // An unnamed WalletType throws after the field 1 header
                                        // has been written, so neither value nor max is emitted.
                                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)typedValue);
                                        break;
                        }
                    }
                    int val = value.value;
                    // value is skipped when it is zero and written as field 2 otherwise; for
                    // example, 3 becomes 10 03.
                    if(val != default(int)) {
                      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                      ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                    }
                    // max follows the same zero-suppression rule under field 3 (header byte 0x18).
                    // No relation between value and max is checked in either direction, so value
                    // may exceed max on the wire.
                    int max = value.max;
                    if(max != default(int)) {
                      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                      ProtoBuf.ProtoWriter.WriteInt32(max, dest);
                    }
                // Unknown fields stored by the Coupon reader are appended after max, so they are
                // kept through a read followed by a write.
                ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Merges a Coupon from the reader into value, or into a Coupon created on the first field.
        /// Fields 1 to 3 are decoded in whatever order they arrive, and anything else is kept as
        /// extension data.
        /// </summary>
        private static dystopia.protocol.constant.Coupon Read(dystopia.protocol.constant.Coupon value, ProtoBuf.ProtoReader source) {
                int num;
                while((num = source.ReadFieldHeader()) > 0) switch (num) {
                        case 1:
                                if(value == null) {
                                        dystopia.protocol.constant.Coupon newobj = new dystopia.protocol.constant.Coupon();
                                        ProtoBuf.ProtoReader.NoteObject(newobj, source);
                                        value = newobj;
                                }
                                // The decoded number goes through the same WalletType table as the
                                // Cost reader. For example, 0x66 (102) becomes StageBuffAPCoupon,
                                // and a ten-byte -1 becomes DefaultWalletType.
                                int wtypeNum = source.ReadInt32();
                                switch(wtypeNum) {
                                        case 0: value.wtype = dystopia.protocol.constant.WalletType.Cash; break;
                                        case 1: value.wtype = dystopia.protocol.constant.WalletType.Gold; break;
                                        case 2: value.wtype = dystopia.protocol.constant.WalletType.SocialPoint; break;
                                        case 3: value.wtype = dystopia.protocol.constant.WalletType.RecaptureTicket; break;
                                        case 4: value.wtype = dystopia.protocol.constant.WalletType.InfiltrateTicket; break;
                                        case 5: value.wtype = dystopia.protocol.constant.WalletType.GoldenTicket; break;
                                        case 6: value.wtype = dystopia.protocol.constant.WalletType.ChallengeTicket; break;
                                        case 7: value.wtype = dystopia.protocol.constant.WalletType.NonStopTicket; break;
                                        case 8: value.wtype = dystopia.protocol.constant.WalletType.DuelTicket; break;
                                        case 9: value.wtype = dystopia.protocol.constant.WalletType.ChargeCash; break;
                                        case 20: value.wtype = dystopia.protocol.constant.WalletType.NonstopMedal; break;
                                        case 21: value.wtype = dystopia.protocol.constant.WalletType.DuelMedal; break;
                                        case 100: value.wtype = dystopia.protocol.constant.WalletType.SubChangeInitCoupon; break;
                                        case 101: value.wtype = dystopia.protocol.constant.WalletType.SubReinforceInitCoupon; break;
                                        case 102: value.wtype = dystopia.protocol.constant.WalletType.StageBuffAPCoupon; break;
                                        case 103: value.wtype = dystopia.protocol.constant.WalletType.StageBuffDPCoupon; break;
                                        case 104: value.wtype = dystopia.protocol.constant.WalletType.StageBuffSPCoupon; break;
                                        case 105: value.wtype = dystopia.protocol.constant.WalletType.StageBuffAutoCoupon; break;
                                        case 201: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffAPCoupon; break;
                                        case 202: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffDPCoupon; break;
                                        case 203: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffSPCoupon; break;
                                        case 204: value.wtype = dystopia.protocol.constant.WalletType.SimulationBuffAutoCoupon; break;
                                        case 301: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffAPCoupon; break;
                                        case 302: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffDPCoupon; break;
                                        case 303: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffSPCoupon; break;
                                        case 304: value.wtype = dystopia.protocol.constant.WalletType.PvPBuffAutoCoupon; break;
                                        case 305: value.wtype = dystopia.protocol.constant.WalletType.SafetyCoupon; break;
                                        case -1: value.wtype = dystopia.protocol.constant.WalletType.DefaultWalletType; break;
                                  // Gaps in the table, such as 10 to 19, 22 to 99 and 106 to 200,
                                  // throw. A Coupon passed in by the caller may already hold
                                  // fields from earlier in the message at that point.
                                  default: source.ThrowEnumException(typeof(dystopia.protocol.constant.WalletType), wtypeNum); break;
                                }
                                break;
                        case 2:
                                if(value == null) {
                                        dystopia.protocol.constant.Coupon newobj0 = new dystopia.protocol.constant.Coupon();
                                        ProtoBuf.ProtoReader.NoteObject(newobj0, source);
                                        value = newobj0;
                                }
                                int val = source.ReadInt32();
                                value.value = val;
                                break;
                        // Field 3 fills max without reference to value; a Coupon missing field 3
                        // keeps max at 0 when the reader created the object, or at its earlier
                        // value when the reader merged into a caller's Coupon.
                        case 3:
                                if(value == null) {
                                        dystopia.protocol.constant.Coupon newobj1 = new dystopia.protocol.constant.Coupon();
                                        ProtoBuf.ProtoReader.NoteObject(newobj1, source);
                                        value = newobj1;
                                }
                                int max = source.ReadInt32();
                                value.max = max;
                                break;
                        // Fields numbered 4 and above are stored rather than skipped, so the
                        // Coupon writer can pass them through unchanged.
                        default:
                                if(value == null) {
                                        dystopia.protocol.constant.Coupon newobj2 = new dystopia.protocol.constant.Coupon();
                                        ProtoBuf.ProtoReader.NoteObject(newobj2, source);
                                        value = newobj2;
                                }
                                source.AppendExtensionData(value);
                                break;
                }
                // An empty message with no Coupon supplied yields a new Coupon with every field at
                // its default, never null.
                if(value == null) {
                        dystopia.protocol.constant.Coupon newobj3 = new dystopia.protocol.constant.Coupon();
                        ProtoBuf.ProtoReader.NoteObject(newobj3, source);
                        value = newobj3;
                }
                return value;
        }
}
